/* Stand-in on Linux for the client agent's native library (EvleBex.NativeModule.dll), the packer
 * (NSDesPack.dll) and user32: Mono maps them here with dllmap (NSEC.Util/NSEC.Util.dll.config).
 * Every entry point of NSEC.Util.NativeMethod answers from this machine:
 *   - ids, server address, USB drives/devices from a settings file of key=value lines
 *     ($NSEC_AGENT_CONF, else <dir of this .so>/../../data/agent.conf);
 *   - file encryption state through a plain marker: "NSECENC\n", one JSON metadata line, then
 *     the original bytes;
 *   - file version strings from a PE file's version resource, file times, ZIP detection;
 *   - packing: a stored (uncompressed) ZIP of the listed files plus pack.json.
 * Strings from Mono arrive as UTF-16 (CharSet.Unicode), so they are uint16_t here. */
#define _GNU_SOURCE
#include <dirent.h>
#include <dlfcn.h>
#include <fcntl.h>
#include <limits.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>

#define MARKER "NSECENC\n"
#define MARKER_LEN 8

/* ---------- UTF-8 / UTF-16 ---------- */

/* Decodes one code point from UTF-8 and advances *ps; bad bytes give U+FFFD. */
static uint32_t next_cp(const unsigned char **ps)
{
    const unsigned char *s = *ps;
    uint32_t c = *s++;
    int n;
    if (c < 0x80) n = 0;
    else if (c >= 0xC2 && c < 0xE0) { n = 1; c &= 0x1F; }
    else if (c >= 0xE0 && c < 0xF0) { n = 2; c &= 0x0F; }
    else if (c >= 0xF0 && c < 0xF5) { n = 3; c &= 0x07; }
    else { *ps = s; return 0xFFFD; }
    for (int i = 0; i < n; i++) {
        if ((*s & 0xC0) != 0x80) { *ps = s; return 0xFFFD; }
        c = (c << 6) | (*s++ & 0x3F);
    }
    *ps = s;
    return c;
}

/* Writes UTF-8 text s as NUL-terminated UTF-16 into dst (cap units including the NUL).
 * Returns 1; when it does not fit, dst is left empty and 0 is returned. */
static int put16(uint16_t *dst, size_t cap, const char *s)
{
    size_t n = 0;
    if (!dst || cap == 0) return 0;
    dst[0] = 0;
    if (!s) return 0;
    for (const unsigned char *p = (const unsigned char *)s; *p; )
        n += next_cp(&p) >= 0x10000 ? 2 : 1;
    if (n + 1 > cap) return 0;
    n = 0;
    for (const unsigned char *p = (const unsigned char *)s; *p; ) {
        uint32_t c = next_cp(&p);
        if (c >= 0x10000) {
            c -= 0x10000;
            dst[n++] = (uint16_t)(0xD800 + (c >> 10));
            dst[n++] = (uint16_t)(0xDC00 + (c & 0x3FF));
        } else {
            dst[n++] = (uint16_t)c;
        }
    }
    dst[n] = 0;
    return 1;
}

static char *put8(char *p, uint32_t c)
{
    if (c < 0x80) *p++ = (char)c;
    else if (c < 0x800) { *p++ = (char)(0xC0 | c >> 6); *p++ = (char)(0x80 | (c & 0x3F)); }
    else if (c < 0x10000) {
        *p++ = (char)(0xE0 | c >> 12); *p++ = (char)(0x80 | ((c >> 6) & 0x3F));
        *p++ = (char)(0x80 | (c & 0x3F));
    } else {
        *p++ = (char)(0xF0 | c >> 18); *p++ = (char)(0x80 | ((c >> 12) & 0x3F));
        *p++ = (char)(0x80 | ((c >> 6) & 0x3F)); *p++ = (char)(0x80 | (c & 0x3F));
    }
    return p;
}

/* NUL-terminated UTF-16 to a malloc'd UTF-8 string; NULL for NULL. */
static char *to8(const uint16_t *w)
{
    size_t n = 0;
    if (!w) return NULL;
    while (w[n]) n++;
    char *o = malloc(n * 3 + 1), *p = o;
    if (!o) return NULL;
    for (size_t i = 0; i < n; i++) {
        uint32_t c = w[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n && w[i + 1] >= 0xDC00 && w[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (w[++i] - 0xDC00u);
        else if (c >= 0xD800 && c < 0xE000)
            c = 0xFFFD;
        p = put8(p, c);
    }
    *p = 0;
    return o;
}

/* a + sep + b as a malloc'd string. */
static char *join3(const char *a, const char *sep, const char *b)
{
    size_t la = strlen(a), ls = strlen(sep), lb = strlen(b);
    char *o = malloc(la + ls + lb + 1);
    if (o) { memcpy(o, a, la); memcpy(o + la, sep, ls); memcpy(o + la + ls, b, lb + 1); }
    return o;
}

/* ---------- settings file ---------- */

static int anchor; /* an address inside this library, for dladdr */

static int conf_path(char *out, size_t n)
{
    const char *e = getenv("NSEC_AGENT_CONF");
    Dl_info di;
    if (e && *e) return snprintf(out, n, "%s", e) < (int)n;
    if (!dladdr(&anchor, &di) || !di.dli_fname) return 0;
    const char *slash = strrchr(di.dli_fname, '/');
    if (!slash) return snprintf(out, n, "../../data/agent.conf") < (int)n;
    return snprintf(out, n, "%.*s/../../data/agent.conf",
                    (int)(slash - di.dli_fname), di.dli_fname) < (int)n;
}

/* Path of a file in the data dir (the settings file's folder). */
static int data_path(char *out, size_t n, const char *name)
{
    char conf[PATH_MAX];
    if (!conf_path(conf, sizeof conf)) return 0;
    char *slash = strrchr(conf, '/');
    if (!slash) return snprintf(out, n, "%s", name) < (int)n;
    *slash = 0;
    return snprintf(out, n, "%s/%s", conf, name) < (int)n;
}

static char *trim(char *s)
{
    while (*s == ' ' || *s == '\t') s++;
    size_t n = strlen(s);
    while (n && (s[n - 1] == '\n' || s[n - 1] == '\r' || s[n - 1] == ' ' || s[n - 1] == '\t'))
        s[--n] = 0;
    return s;
}

/* Value of key as a malloc'd UTF-8 string; NULL when the key is absent or empty. */
static char *conf_get(const char *key)
{
    char path[PATH_MAX], *line = NULL, *val = NULL;
    size_t cap = 0, kl = strlen(key);
    FILE *f;
    if (!conf_path(path, sizeof path) || !(f = fopen(path, "r"))) return NULL;
    while (!val && getline(&line, &cap, f) > 0) {
        char *p = line;
        if (!memcmp(p, "\xEF\xBB\xBF", 3)) p += 3; /* BOM */
        p = trim(p);
        if (*p == '#' || strncmp(p, key, kl)) continue;
        p += kl;
        while (*p == ' ' || *p == '\t') p++;
        if (*p != '=') continue;
        p = trim(p + 1);
        if (*p) val = strdup(p);
    }
    free(line);
    fclose(f);
    return val;
}

/* Copies a settings value as UTF-16 into buf; 1 when set and it fits, else 0 and empty. */
static int conf_to16(const char *key, uint16_t *buf, size_t cap)
{
    char *v = conf_get(key);
    int ok = put16(buf, cap, v);
    free(v);
    return ok;
}

/* ---------- ids and server ---------- */

/* Buffer sizes are those the callers allocate (StringBuilder capacity / byte[] length). */
int GetUid(uint16_t *buf) { return conf_to16("uid", buf, 64); }
int GetGlobalID(uint16_t *buf) { return conf_to16("globalid", buf, 64); }
int GetUserSID(uint16_t *buf) { return conf_to16("sid", buf, 50); }
int HelperGetGuid(uint8_t *buf) { return conf_to16("orgguid", (uint16_t *)buf, 100 / 2); }

/* type: callers pass 0 (the full address); it is not used. */
int GetZenServerHost(uint16_t *buf, int type)
{
    (void)type;
    return conf_to16("server", buf, 64);
}

/* ---------- user32 ---------- */

void *FindWindowW(const uint16_t *cls, const uint16_t *title)
{
    (void)cls; (void)title;
    return NULL; /* no window search on Linux */
}
int ShowWindow(void *hwnd, int cmd) { (void)hwnd; (void)cmd; return 0; }
int SetForegroundWindow(void *hwnd) { (void)hwnd; return 0; }

/* ---------- CRC-32 ---------- */

static uint32_t crc_upd(uint32_t crc, const unsigned char *p, size_t n)
{
    static uint32_t tab[256];
    if (!tab[1])
        for (uint32_t i = 0; i < 256; i++) {
            uint32_t c = i;
            for (int k = 0; k < 8; k++) c = c & 1 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
            tab[i] = c;
        }
    crc = ~crc;
    while (n--) crc = tab[(crc ^ *p++) & 0xFF] ^ (crc >> 8);
    return ~crc;
}

/* ---------- USB ---------- */

/* The inside of the "usb_devices" array of a JSON text, trimmed; 0 when there is none. */
static int usb_array(const char *js, const char **start, size_t *len)
{
    const char *p = strstr(js, "\"usb_devices\"");
    int depth = 0, instr = 0;
    if (!p || !(p = strchr(p, '['))) return 0;
    for (const char *q = p; *q; q++) {
        if (instr) {
            if (*q == '\\' && q[1]) q++;
            else if (*q == '"') instr = 0;
        } else if (*q == '"') instr = 1;
        else if (*q == '[' || *q == '{') depth++;
        else if ((*q == ']' || *q == '}') && --depth == 0) {
            const char *s = p + 1;
            while (s < q && strchr(" \t\r\n", *s)) s++;
            while (q > s && strchr(" \t\r\n", q[-1])) q--;
            *start = s;
            *len = (size_t)(q - s);
            return 1;
        }
    }
    return 0;
}

/* types: ';'-separated device types; each is read from key usbdevices.<type>. One type gives its
 * JSON as written; several give {"usb_devices":[...]} with all their devices. buf: 4096 bytes. */
int GetUSBDeviceInfo(const uint16_t *types, uint8_t *buf)
{
    char *t = to8(types), *out = NULL, *save = NULL;
    size_t n = 0;
    int found = 0, ok = 0;
    if (buf) buf[0] = buf[1] = 0;
    if (!t || !buf) goto done;
    if (!strchr(t, ';')) { /* single type */
        char key[256];
        snprintf(key, sizeof key, "usbdevices.%s", trim(t));
        out = conf_get(key);
        ok = put16((uint16_t *)buf, 4096 / 2, out);
        goto done;
    }
    out = malloc(strlen("{\"usb_devices\":[]}") + 1);
    if (!out) goto done;
    n = (size_t)sprintf(out, "{\"usb_devices\":[");
    for (char *tok = strtok_r(t, ";", &save); tok; tok = strtok_r(NULL, ";", &save)) {
        char key[256], *v;
        const char *s;
        size_t len;
        snprintf(key, sizeof key, "usbdevices.%s", trim(tok));
        if (!(v = conf_get(key))) continue;
        found = 1;
        if (usb_array(v, &s, &len) && len) {
            char *grown = realloc(out, n + len + 4);
            if (!grown) { free(v); goto done; }
            out = grown;
            if (out[n - 1] != '[') out[n++] = ',';
            memcpy(out + n, s, len);
            n += len;
        }
        free(v);
    }
    strcpy(out + n, "]}");
    ok = found && put16((uint16_t *)buf, 4096 / 2, out);
done:
    free(t);
    free(out);
    return ok;
}

/* Mount path without trailing '/' (except the root) as malloc'd UTF-8. */
static char *norm_drive(const uint16_t *drive)
{
    char *d = to8(drive);
    if (d) {
        size_t n = strlen(d);
        while (n > 1 && (d[n - 1] == '/' || d[n - 1] == '\\')) d[--n] = 0;
    }
    return d;
}

/* 1 when the drive is listed in usbdrives (';'-separated mount paths). */
static int usb_listed(const char *d)
{
    char *list = conf_get("usbdrives"), *save = NULL;
    int hit = 0;
    if (!list || !d) { free(list); return 0; }
    for (char *tok = strtok_r(list, ";", &save); tok && !hit; tok = strtok_r(NULL, ";", &save)) {
        tok = trim(tok);
        size_t n = strlen(tok);
        while (n > 1 && (tok[n - 1] == '/' || tok[n - 1] == '\\')) tok[--n] = 0;
        hit = n && !strcmp(tok, d);
    }
    free(list);
    return hit;
}

int IsUSBDrive(const uint16_t *drive)
{
    char *d = norm_drive(drive);
    int r = usb_listed(d);
    free(d);
    return r;
}

/* A stable id of a listed drive: CRC-32 of its normalised path (never 0); 0 otherwise. */
uint32_t ReadUDiskIDAEx(const uint16_t *drive)
{
    char *d = norm_drive(drive);
    uint32_t id = 0;
    if (usb_listed(d)) {
        id = crc_upd(0, (const unsigned char *)d, strlen(d));
        if (!id) id = 1;
    }
    free(d);
    return id;
}

/* size in chars. The name is the usbname setting, else a plain label. */
int GetUDFriendlyName(uint16_t letter, uint16_t *buf, int size)
{
    char label[32], *v = conf_get("usbname");
    int ok;
    if (letter < 0x80 && ((letter | 0x20) >= 'a' && (letter | 0x20) <= 'z'))
        snprintf(label, sizeof label, "USB Disk (%c:)", (char)letter);
    else
        snprintf(label, sizeof label, "USB Disk");
    ok = size > 0 && put16(buf, (size_t)size, v ? v : label);
    free(v);
    return ok;
}

/* ---------- PE version resource ---------- */

static uint32_t rd32(const unsigned char *p)
{
    return p[0] | p[1] << 8 | p[2] << 16 | (uint32_t)p[3] << 24;
}
static unsigned rd16(const unsigned char *p) { return p[0] | p[1] << 8; }

/* The RT_VERSION resource of a PE file as malloc'd bytes, or NULL. */
static unsigned char *pe_version(const char *path, size_t *size)
{
    unsigned char h[4096], *sec = NULL, *res = NULL;
    FILE *f = fopen(path, "rb");
    if (!f) return NULL;
    size_t n = fread(h, 1, sizeof h, f);
    if (n < 64 || h[0] != 'M' || h[1] != 'Z') goto out;
    size_t pe = rd32(h + 0x3C);
    if (pe > n - 24 || memcmp(h + pe, "PE\0\0", 4)) goto out;
    size_t nsec = rd16(h + pe + 6), optsz = rd16(h + pe + 20), opt = pe + 24;
    size_t dd = rd16(h + opt) == 0x20b ? 112 : 96; /* data directories, PE32+ / PE32 */
    if (opt + optsz + nsec * 40 > n || dd + 24 > optsz) goto out;
    uint32_t rva = rd32(h + opt + dd + 16); /* directory 2: resources */
    for (size_t i = 0; rva && i < nsec; i++) {
        const unsigned char *s = h + opt + optsz + i * 40;
        uint32_t va = rd32(s + 12), rawsz = rd32(s + 16), raw = rd32(s + 20);
        if (rva < va || rva - va >= rawsz || rawsz > (256u << 20)) continue;
        if (!(sec = malloc(rawsz)) || fseek(f, raw, SEEK_SET) || fread(sec, 1, rawsz, f) != rawsz)
            goto out;
        size_t base = rva - va, off = 0;
        /* type RT_VERSION (16), then the first name, then the first language */
        for (int level = 0; level < 3; level++) {
            if (base + off + 16 > rawsz) goto out;
            const unsigned char *d = sec + base + off;
            size_t cnt = rd16(d + 12) + rd16(d + 14), k;
            if (base + off + 16 + cnt * 8 > rawsz) goto out;
            for (k = 0; k < cnt; k++)
                if (level > 0 || rd32(d + 16 + k * 8) == 16) break;
            if (k == cnt) goto out;
            uint32_t to = rd32(d + 16 + k * 8 + 4);
            if ((level < 2) != !!(to & 0x80000000u)) goto out;
            off = to & 0x7FFFFFFFu;
        }
        if (base + off + 8 > rawsz) goto out;
        uint32_t drva = rd32(sec + base + off), dsz = rd32(sec + base + off + 4);
        if (drva < va || drva - va > rawsz || dsz > rawsz - (drva - va)) goto out;
        if ((res = malloc(dsz ? dsz : 1))) {
            memcpy(res, sec + (drva - va), dsz);
            *size = dsz;
        }
        break;
    }
out:
    free(sec);
    fclose(f);
    return res;
}

static size_t align4(size_t x) { return (x + 3) & ~(size_t)3; }

/* A version block at p (wLength, wValueLength, wType, UTF-16 key, value, children): 1 when
 * its key equals name; *val gets the offset of the value, *kids the offset of the children. */
static int ver_block(const unsigned char *v, size_t p, size_t end, const char *name,
                     size_t *val, size_t *kids)
{
    size_t k = p + 6, i = 0;
    int same = 1;
    for (; k + 2 <= end && rd16(v + k); k += 2, i++)
        if (same && (!name || !name[i] || (unsigned char)name[i] != rd16(v + k))) same = 0;
    if (same && name && name[i]) same = 0;
    *val = align4(k + 2);
    size_t vlen = rd16(v + p + 2) * (rd16(v + p + 4) == 1 ? 2 : 1);
    *kids = align4(*val + vlen);
    return same;
}

/* Finds a string of the StringFileInfo block and copies it (UTF-16) into out. */
static int ver_string(const unsigned char *v, size_t n, const char *name, uint16_t *out, size_t cap)
{
    size_t val, top, sfi, tab, str, none;
    if (n < 6 || (top = rd16(v)) > n) return 0;
    ver_block(v, 0, top, NULL, &val, &sfi);
    for (size_t sl; sfi + 6 <= top && (sl = rd16(v + sfi)) >= 6 && sfi + sl <= top; sfi = align4(sfi + sl)) {
        if (!ver_block(v, sfi, sfi + sl, "StringFileInfo", &val, &tab)) continue;
        for (size_t tl; tab + 6 <= sfi + sl && (tl = rd16(v + tab)) >= 6 && tab + tl <= sfi + sl; tab = align4(tab + tl)) {
            ver_block(v, tab, tab + tl, NULL, &val, &str);
            for (size_t l; str + 6 <= tab + tl && (l = rd16(v + str)) >= 6 && str + l <= tab + tl; str = align4(str + l)) {
                if (!ver_block(v, str, str + l, name, &val, &none)) continue;
                size_t i = 0;
                for (; val + 2 <= str + l && rd16(v + val) && i + 1 < cap; val += 2) out[i++] = (uint16_t)rd16(v + val);
                out[i] = 0;
                return 1;
            }
        }
    }
    return 0;
}

/* name: ProductName, CompanyName, FileDescription, FileVersion, ... buf: 4096 bytes. */
int GetFileInfo(const uint16_t *file, const uint16_t *name, uint8_t *buf)
{
    char *f = to8(file), *nm = to8(name);
    size_t n = 0;
    unsigned char *v = f && nm ? pe_version(f, &n) : NULL;
    int ok = 0;
    if (buf) {
        buf[0] = buf[1] = 0;
        ok = v && ver_string(v, n, nm, (uint16_t *)buf, 4096 / 2);
    }
    free(v);
    free(f);
    free(nm);
    return ok;
}

/* No Authenticode on Linux: the signer is always empty. */
int GetFileDigitalSign(const uint16_t *file, uint8_t *buf)
{
    (void)file;
    if (buf) buf[0] = buf[1] = 0;
    return 0;
}

/* ---------- file type and times ---------- */

int IsZipFile(const uint16_t *file)
{
    char *f = to8(file), head[4];
    FILE *fp = f ? fopen(f, "rb") : NULL;
    int r = fp && fread(head, 1, 4, fp) == 4 && !memcmp(head, "PK\3\4", 4);
    if (fp) fclose(fp);
    free(f);
    return r;
}

static void put_time(uint8_t *buf, time_t t)
{
    char s[64];
    struct tm tm;
    if (!buf) return;
    if (!localtime_r(&t, &tm) || !strftime(s, sizeof s, "%Y-%m-%d %H:%M:%S", &tm)) s[0] = 0;
    put16((uint16_t *)buf, 128 / 2, s);
}

/* Creation (birth time when the file system keeps it, else status change), last access and
 * last write times; each buffer is 128 bytes. */
int FsGetFileTime2(const uint16_t *file, uint8_t *created, uint8_t *accessed, uint8_t *written)
{
    char *f = to8(file);
    struct statx st;
    int ok = f && statx(AT_FDCWD, f, 0, STATX_BASIC_STATS | STATX_BTIME, &st) == 0;
    free(f);
    if (!ok) return 0;
    put_time(created, (st.stx_mask & STATX_BTIME) ? st.stx_btime.tv_sec : st.stx_ctime.tv_sec);
    put_time(accessed, st.stx_atime.tv_sec);
    put_time(written, st.stx_mtime.tv_sec);
    return 1;
}

/* ---------- encryption marker ---------- */

/* Opens a file and reads the marker; 1 marked, 0 not marked, -1 cannot be read. */
static int open_marked(const char *path, FILE **fp)
{
    char head[MARKER_LEN];
    *fp = path ? fopen(path, "rb") : NULL;
    if (!*fp) return -1;
    return fread(head, 1, MARKER_LEN, *fp) == MARKER_LEN && !memcmp(head, MARKER, MARKER_LEN);
}

int DesIsFileEncrypted(const uint16_t *file, int *encrypted)
{
    char *f = to8(file);
    FILE *fp;
    int r = open_marked(f, &fp);
    free(f);
    if (encrypted) *encrypted = r == 1;
    if (r < 0) return 0;
    fclose(fp);
    return 1;
}

/* buf: 4096 bytes; gets the metadata line as NUL-terminated UTF-8. */
int DesGetFileMetaInfo(const uint16_t *file, uint8_t *buf)
{
    const size_t cap = 4096;
    char *f = to8(file);
    FILE *fp;
    int ok = 0, r = open_marked(f, &fp);
    free(f);
    if (!buf) { if (r >= 0) fclose(fp); return 0; }
    memset(buf, 0, cap);
    if (r < 0) return 0;
    if (r == 1 && fgets((char *)buf, (int)cap, fp)) {
        size_t n = strlen((char *)buf);
        ok = n > 0 && buf[n - 1] == '\n'; /* a whole line that fits */
        if (ok) buf[n - 1] = 0;
        else memset(buf, 0, cap);
    }
    fclose(fp);
    return ok;
}

/* Rewrites a file (temp file + rename) as head + its content; the content starts after the
   marker and metadata line when the file is marked (want_marked 1) or at 0 (want_marked 0).
   head NULL: the content only. Fails when the file's marked state is not want_marked. */
static int rewrite(const char *f, const char *head, int want_marked)
{
    char *line = NULL, tmp[PATH_MAX], chunk[65536];
    size_t cap = 0, n;
    FILE *in = NULL, *out = NULL;
    struct stat st;
    int ok = 0, fd = -1;
    if (!f || open_marked(f, &in) != want_marked) goto done;
    if (want_marked ? getline(&line, &cap, in) <= 0 : fseek(in, 0, SEEK_SET) != 0) goto done;
    if (fstat(fileno(in), &st)) goto done;
    if (snprintf(tmp, sizeof tmp, "%s.nsectmp.XXXXXX", f) >= (int)sizeof tmp) goto done;
    if ((fd = mkstemp(tmp)) < 0 || !(out = fdopen(fd, "wb"))) goto done;
    fd = -1;
    ok = !head || fputs(head, out) >= 0;
    while (ok && (n = fread(chunk, 1, sizeof chunk, in)) > 0)
        ok = fwrite(chunk, 1, n, out) == n;
    ok = ok && !ferror(in) && fchmod(fileno(out), st.st_mode & 07777) == 0;
    ok = fclose(out) == 0 && ok;
    out = NULL;
    ok = ok && rename(tmp, f) == 0;
    if (!ok) unlink(tmp);
done:
    if (fd >= 0) { close(fd); unlink(tmp); }
    if (out) { fclose(out); unlink(tmp); }
    if (in) fclose(in);
    free(line);
    return ok;
}

/* Replaces the metadata line of a marked file. */
int DesSetFileMetaInfo(const uint16_t *file, const uint16_t *json)
{
    char *f = to8(file), *js = to8(json), *head = js ? join3(MARKER, js, "\n") : NULL;
    int ok = js && !strchr(js, '\n') && rewrite(f, head, 1);
    free(f); free(js); free(head);
    return ok;
}

/* Encrypts a plain file: the marker, then metadata naming this machine's user, then the content.
   A file already encrypted counts as done. */
int DesEncryptFile(const uint16_t *file)
{
    char *f = to8(file), *uid = conf_get("uid"), *sid = conf_get("sid"), meta[1024];
    FILE *fp;
    int r = open_marked(f, &fp), ok = r == 1;
    if (r >= 0) fclose(fp);
    snprintf(meta, sizeof meta, "%s{\"Level\":\"1\",\"UID\":\"%s\",\"SID\":\"%s\",\"AUTH\":\"\",\"OUID\":\"%s\"}\n",
             MARKER, uid ? uid : "", sid ? sid : "", uid ? uid : "");
    if (r == 0) ok = rewrite(f, meta, 0);
    free(f); free(uid); free(sid);
    return ok;
}

/* Decrypts a marked file back to its content. A plain file counts as done. */
int DesDecryptFile(const uint16_t *file)
{
    char *f = to8(file);
    FILE *fp;
    int r = open_marked(f, &fp), ok = r == 0;
    if (r >= 0) fclose(fp);
    if (r == 1) ok = rewrite(f, NULL, 1);
    free(f);
    return ok;
}

/* Appends "time<TAB>kind<TAB>ok<TAB>path<TAB>reason" to <data dir>/desrecord.log. */
static int record(const char *kind, const uint16_t *path, int ok, const uint16_t *reason)
{
    char logp[PATH_MAX], ts[32], *p = to8(path), *r = to8(reason);
    time_t now = time(NULL);
    struct tm tm;
    FILE *f;
    int done = 0;
    for (char *s = p; s && *s; s++) if (*s == '\t' || *s == '\n' || *s == '\r') *s = ' ';
    for (char *s = r; s && *s; s++) if (*s == '\t' || *s == '\n' || *s == '\r') *s = ' ';
    localtime_r(&now, &tm);
    strftime(ts, sizeof ts, "%Y-%m-%d %H:%M:%S", &tm);
    if (data_path(logp, sizeof logp, "desrecord.log") && (f = fopen(logp, "a"))) {
        done = fprintf(f, "%s\t%s\t%d\t%s\t%s\n", ts, kind, ok, p ? p : "", r ? r : "") > 0;
        done = fclose(f) == 0 && done;
    }
    free(p);
    free(r);
    return done;
}

int DesRecordEnc(const uint16_t *path, int ok) { return record("enc", path, ok, NULL); }
int DesRecordDecReason(const uint16_t *path, int ok, const uint16_t *reason)
{
    return record("dec", path, ok, reason);
}

/* ---------- xConfig ---------- */

/* type 1 (global): section; type 2 (current server): "<host:port>_<section>" from the server
 * setting; other types: "<section>.<type>". buf: 1024 chars. */
int xConfig_GetSectionName(const uint16_t *section, int type, uint16_t *buf)
{
    char *s = to8(section), *server = NULL, *out = NULL;
    int ok = 0;
    if (buf) buf[0] = 0;
    if (!s || !buf) goto done;
    if (type == 1) {
        ok = put16(buf, 1024, s);
    } else if (type == 2) {
        if (!(server = conf_get("server"))) goto done;
        char *host = strstr(server, "://");
        host = host ? host + 3 : server;
        host[strcspn(host, "/")] = 0;
        ok = *host && (out = join3(host, "_", s)) && put16(buf, 1024, out);
    } else {
        char num[16];
        snprintf(num, sizeof num, "%d", type);
        ok = (out = join3(s, ".", num)) && put16(buf, 1024, out);
    }
done:
    free(s);
    free(server);
    free(out);
    return ok;
}

/* ---------- packer: stored ZIP ---------- */

struct zip {
    FILE *f;
    unsigned char *cd; /* central directory */
    size_t cdlen, cdcap;
    unsigned count;
    char **srcs; /* real paths already packed */
    size_t nsrc;
};

static void le16(unsigned char *p, unsigned v) { p[0] = (unsigned char)v; p[1] = (unsigned char)(v >> 8); }
static void le32(unsigned char *p, uint32_t v) { le16(p, v & 0xFFFF); le16(p + 2, v >> 16); }

/* Adds one entry, from the file src or from mem; returns 1 on success. */
static int zip_add(struct zip *z, const char *name, FILE *src, const char *mem, size_t memlen, time_t mt)
{
    unsigned char h[46], chunk[65536];
    size_t nl = strlen(name), n;
    uint32_t crc = 0;
    uint64_t size = 0;
    struct tm tm;
    off_t at = ftello(z->f);
    if (at < 0 || at > 0xFFFFFFFFLL || nl > 0xFFFF || !localtime_r(&mt, &tm)) return 0;
    unsigned dtime = (unsigned)(tm.tm_hour << 11 | tm.tm_min << 5 | tm.tm_sec / 2);
    unsigned ddate = (unsigned)((tm.tm_year < 80 ? 0 : tm.tm_year - 80) << 9 | (tm.tm_mon + 1) << 5 | tm.tm_mday);
    /* local header; crc and sizes are patched after the data */
    memset(h, 0, 30);
    le32(h, 0x04034b50); le16(h + 4, 10); le16(h + 6, 0x0800); /* UTF-8 names */
    le16(h + 10, dtime); le16(h + 12, ddate); le16(h + 26, (unsigned)nl);
    if (fwrite(h, 1, 30, z->f) != 30 || fwrite(name, 1, nl, z->f) != nl) return 0;
    if (src) {
        while ((n = fread(chunk, 1, sizeof chunk, src)) > 0) {
            crc = crc_upd(crc, chunk, n);
            size += n;
            if (fwrite(chunk, 1, n, z->f) != n) return 0;
        }
        if (ferror(src)) return 0;
    } else {
        crc = crc_upd(0, (const unsigned char *)mem, memlen);
        size = memlen;
        if (fwrite(mem, 1, memlen, z->f) != memlen) return 0;
    }
    if (size >= 0xFFFFFFFFu) return 0; /* no ZIP64 */
    le32(h + 14, crc); le32(h + 18, (uint32_t)size); le32(h + 22, (uint32_t)size);
    if (fseeko(z->f, at + 14, SEEK_SET) || fwrite(h + 14, 1, 12, z->f) != 12 || fseeko(z->f, 0, SEEK_END))
        return 0;
    /* central directory entry */
    if (z->cdlen + 46 + nl > z->cdcap) {
        size_t c = (z->cdcap + 46 + nl) * 2;
        unsigned char *g = realloc(z->cd, c);
        if (!g) return 0;
        z->cd = g;
        z->cdcap = c;
    }
    unsigned char *c = z->cd + z->cdlen;
    memset(c, 0, 46);
    le32(c, 0x02014b50); le16(c + 4, 20); le16(c + 6, 10); le16(c + 8, 0x0800);
    le16(c + 12, dtime); le16(c + 14, ddate); le32(c + 16, crc);
    le32(c + 20, (uint32_t)size); le32(c + 24, (uint32_t)size); le16(c + 28, (unsigned)nl);
    le32(c + 42, (uint32_t)at);
    memcpy(c + 46, name, nl);
    z->cdlen += 46 + nl;
    z->count++;
    return 1;
}

/* Adds a file unless it was packed already. */
static int zip_file(struct zip *z, const char *path, const char *name)
{
    char real[PATH_MAX];
    struct stat st;
    FILE *src;
    int ok;
    if (!realpath(path, real) || stat(real, &st) || !S_ISREG(st.st_mode)) return 0;
    for (size_t i = 0; i < z->nsrc; i++)
        if (!strcmp(z->srcs[i], real)) return 1;
    char **g = realloc(z->srcs, (z->nsrc + 1) * sizeof *g);
    if (!g) return 0;
    z->srcs = g;
    if (!(z->srcs[z->nsrc] = strdup(real))) return 0;
    z->nsrc++;
    if (!(src = fopen(real, "rb"))) return 0;
    ok = zip_add(z, name, src, NULL, 0, st.st_mtime);
    fclose(src);
    return ok;
}

/* Adds the regular files under dir as <name>/<relative path>; symlinks are skipped. */
static int zip_dir(struct zip *z, const char *dir, const char *name)
{
    DIR *d = opendir(dir);
    struct dirent *e;
    int ok = d != NULL;
    while (ok && (e = readdir(d))) {
        char *p = NULL, *n = NULL;
        struct stat st;
        if (!strcmp(e->d_name, ".") || !strcmp(e->d_name, "..")) continue;
        if (!(p = join3(dir, "/", e->d_name)) || !(n = join3(name, "/", e->d_name))) {
            ok = 0;
        } else if (!lstat(p, &st)) {
            if (S_ISDIR(st.st_mode)) ok = zip_dir(z, p, n);
            else if (S_ISREG(st.st_mode)) ok = zip_file(z, p, n);
        }
        free(p);
        free(n);
    }
    if (d) closedir(d);
    return ok;
}

/* Reads the JSON string literal at p (the opening quote) as malloc'd UTF-8; *end is set past it. */
static char *json_str(const char *p, const char **end)
{
    char *o = malloc(strlen(p) + 1), *w = o;
    if (!o || *p++ != '"') { free(o); return NULL; }
    while (*p && *p != '"') {
        if (*p != '\\') { *w++ = *p++; continue; }
        p++;
        char c = *p ? *p++ : 0;
        if (c == 'n') *w++ = '\n';
        else if (c == 't') *w++ = '\t';
        else if (c == 'r') *w++ = '\r';
        else if (c == 'b') *w++ = '\b';
        else if (c == 'f') *w++ = '\f';
        else if (c == 'u') {
            unsigned u = 0, lo = 0;
            if (sscanf(p, "%4x", &u) != 1 || strlen(p) < 4) break;
            p += 4;
            if (u >= 0xD800 && u < 0xDC00 && p[0] == '\\' && p[1] == 'u' &&
                sscanf(p + 2, "%4x", &lo) == 1 && lo >= 0xDC00 && lo < 0xE000) {
                u = 0x10000 + ((u - 0xD800) << 10) + (lo - 0xDC00);
                p += 6;
            }
            w = put8(w, u);
        } else if (c) *w++ = c;
    }
    *w = 0;
    if (*p != '"') { free(o); return NULL; }
    *end = p + 1;
    return o;
}

static const char *skip_ws(const char *p) { while (*p && strchr(" \t\r\n", *p)) p++; return p; }

static const char *base_name(const char *path)
{
    const char *s = strrchr(path, '/'), *b = strrchr(path, '\\');
    if (b > s) s = b;
    return s ? s + 1 : path;
}

/* Creates the parent directories of path. */
static void make_parents(const char *path)
{
    char *d = strdup(path);
    for (char *p = d ? d + 1 : NULL; p && *p; p++)
        if (*p == '/') { *p = 0; mkdir(d, 0777); *p = '/'; }
    free(d);
}

/* json: FileMakerModel (Files[].filename, Dirs[]). Writes a stored ZIP at zip with every listed
 * file (by its name; as <dir name>/... when it lies under a listed dir) and pack.json: the
 * given JSON plus "password":true|false. The password itself is not stored. */
int Packer_PackFile(const uint16_t *json, const uint16_t *zipPath, const uint16_t *password)
{
    char *js = to8(json), *zp = to8(zipPath), *pw = to8(password), *pack = NULL;
    struct zip z = {0};
    const char *p, *end;
    int ok = js && zp && *zp && (p = skip_ws(js), *p == '{');
    if (ok) {
        make_parents(zp);
        ok = (z.f = fopen(zp, "wb")) != NULL;
    }
    /* the package itself is never packed (it may lie inside a listed dir) */
    if (ok && (z.srcs = malloc(sizeof *z.srcs)) && (z.srcs[0] = realpath(zp, NULL)))
        z.nsrc = 1;
    /* "Dirs": [ "dir", ... ] first, so their files keep their folder path */
    if (ok && (p = strstr(js, "\"Dirs\"")) && *(p = skip_ws(p + 6)) == ':' && *(p = skip_ws(p + 1)) == '[') {
        for (p = skip_ws(p + 1); ok && *p == '"'; p = skip_ws(p)) {
            char *d = json_str(p, &end);
            size_t n = d ? strlen(d) : 0;
            if (!d) { ok = 0; break; }
            while (n > 1 && (d[n - 1] == '/' || d[n - 1] == '\\')) d[--n] = 0;
            ok = zip_dir(&z, d, base_name(d));
            free(d);
            p = skip_ws(end);
            if (*p == ',') p++;
        }
    }
    /* "filename" values: the files (those under a listed dir are packed already) */
    for (p = js; ok && (p = strstr(p, "\"filename\"")); ) {
        p = skip_ws(p + 10);
        if (*p != ':') continue;
        p = skip_ws(p + 1);
        if (*p != '"') continue;
        char *f = json_str(p, &end);
        ok = f && zip_file(&z, f, base_name(f));
        p = ok ? end : p;
        free(f);
    }
    /* pack.json: the JSON with the password flag as its first member */
    if (ok) {
        const char *rest = skip_ws(skip_ws(js) + 1);
        ok = (pack = join3(pw && *pw ? "{\"password\":true" : "{\"password\":false",
                           *rest == '}' ? "" : ",", rest)) != NULL &&
             zip_add(&z, "pack.json", NULL, pack, strlen(pack), time(NULL));
    }
    /* end of central directory */
    if (ok) {
        unsigned char e[22] = {0};
        off_t at = ftello(z.f);
        ok = at >= 0 && at <= 0xFFFFFFFFLL && z.count <= 0xFFFF && fwrite(z.cd, 1, z.cdlen, z.f) == z.cdlen;
        le32(e, 0x06054b50); le16(e + 8, z.count); le16(e + 10, z.count);
        le32(e + 12, (uint32_t)z.cdlen); le32(e + 16, (uint32_t)at);
        ok = ok && fwrite(e, 1, 22, z.f) == 22;
    }
    if (z.f) {
        ok = fclose(z.f) == 0 && ok;
        if (!ok) unlink(zp);
    }
    for (size_t i = 0; i < z.nsrc; i++) free(z.srcs[i]);
    free(z.srcs);
    free(z.cd);
    free(pack);
    free(js);
    free(zp);
    free(pw);
    return ok;
}
