// Example: runs the NSEC.Util calls that no program of the client calls yet, and prints each result.
// Usage: UtilExample [nstp ip] [nstp port] [server url]   (the NSTP and server stand-ins: stubs/nstp, stubs/server, see README)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using NSEC.Util;

class UtilExample
{
    static void Main(string[] args)
    {
        string work = Path.Combine(Path.GetTempPath(), "nsec-util-example");
        Directory.CreateDirectory(work);
        string text = "data-leak prevention 数据防泄漏";

        string aes = AESHelper.AESEncrypt(text, "0123456789abcdef");
        Show("AES", aes, AESHelper.AESDecrypt(aes, "0123456789abcdef") == text);
        string des = DesHelper.DesEncrypt(text, "12345678");
        Show("DES", des, DesHelper.DesDecrypt(des, "12345678") == text);
        string b64 = Base64Ex.Base64EncodeExUTF8(text);
        Show("Base64Ex", b64, Base64Ex.Base64DecodeExUTF8(b64) == text);
        Show("MD5", MD5Helper.MD5String(text), true);
        Show("SHA256", SHA256Helper.SHA256Encrypt(text), true);
        Show("HMAC-SHA1", SHA1Helper.HMACSHA1Text(text, "key"), true);
        Show("Wildcard report-2026.docx ~ report-*.doc?", Wildcard.IsMatch("report-2026.docx", "report-*.doc?").ToString(), true);
        long unix = TimeHelper.GetDatetimeToUnixTime(new DateTime(2026, 1, 2, 3, 4, 5));
        Show("TimeHelper 2026-01-02 03:04:05", unix.ToString(), TimeHelper.GetUnixTimeToDatetime(unix) == new DateTime(2026, 1, 2, 3, 4, 5));

        using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(1024))
        {
            string secret = JsonConvert.SerializeObject(new[] { new { oid = "o1", random_secret_key = "k1k2k3k4k5k6k7k8" } });
            var decrypt = new AESHelper.Decrypt { toDecrypt = Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(secret), false)) };
            string id = AESHelper.GetSecretID(decrypt, rsa.ToXmlString(true), "secret-1", "60");
            Show("GetSecretID", id, AESHelper.AESDecrypt(id, "k1k2k3k4k5k6k7k8").Contains("secret-1"));
        }

        string folder = Path.Combine(work, "folder");
        Directory.CreateDirectory(Path.Combine(folder, "sub"));
        File.WriteAllText(Path.Combine(folder, "a.txt"), text);
        File.WriteAllText(Path.Combine(folder, "sub", "b.txt"), "b");
        string zip = Path.Combine(work, "folder.zip");
        List<string> extracted = new List<string>();
        bool zipped = CompressionHelper.CreateZip(folder, zip);
        bool unzipped = CompressionHelper.ExtractZipFile(zip, Path.Combine(work, "unzipped"), ref extracted);
        Show("Zip", $"{zip}: {string.Join(", ", extracted.Select(Path.GetFileName))}",
            zipped && unzipped && File.ReadAllText(Path.Combine(work, "unzipped", "a.txt")) == text);

        foreach (CompressionType type in new[] { CompressionType.GZip, CompressionType.BZip2, CompressionType.Zip })
        {
            byte[] packed = CompressionHelper.Compress(type, Encoding.UTF8.GetBytes(text));
            Show(type.ToString(), packed.Length + " bytes", Encoding.UTF8.GetString(CompressionHelper.DeCompress(type, packed)) == text);
        }

        NSTP.IP = args.Length > 0 ? args[0] : "127.0.0.1";
        NSTP.PORT = args.Length > 1 ? int.Parse(args[1]) : 18090;
        string sent = Path.Combine(work, "nstp-sent.bin");
        byte[] content = new byte[10000];
        new Random(7).NextBytes(content);
        File.WriteAllBytes(sent, content);
        NSTP_PARA para = new NSTP_PARA { encode = true, reqCompType = CompressionType.GZip, resCompType = CompressionType.BZip2 };
        bool up = NSTP.TSUploadFile(sent, "example/nstp.bin", para);
        string back = Path.Combine(work, "nstp-back.bin");
        bool down = NSTP.TSDownloadFileToFile("example/nstp.bin", back, new NSTP_PARA { encode = true, resCompType = CompressionType.BZip2 });
        Show($"NSTP {NSTP.IP}:{NSTP.PORT} upload={up} download={down}", back,
            up && down && File.ReadAllBytes(back).SequenceEqual(content));

        string server = args.Length > 2 ? args[2] : "http://127.0.0.1:18080/";
        string downloaded = Path.Combine(work, "download", "readme.txt");
        File.Delete(downloaded);
        bool got = HttpDownLoadFile.DownFile(server + "files/readme.txt", downloaded);
        Show($"HttpDownLoadFile {server}files/readme.txt", got ? File.ReadAllText(downloaded).Trim() : downloaded, got);

        string pfx = Path.Combine(work, "localhost.pfx"), pass = Path.Combine(work, "pfx.pass");
        File.WriteAllText(pass, "example");
        try
        {
            CertificateHelper.ExecuteCommand("openssl", $"req -x509 -newkey rsa:2048 -nodes -days 1 -subj /CN=localhost -keyout {work}/key.pem -out {work}/cert.pem");
            CertificateHelper.ExecuteCommand("openssl", $"pkcs12 -export -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -passout pass:example -inkey {work}/key.pem -in {work}/cert.pem -out {pfx}");
            CertificateHelper.ImportCertificateAndAcl(pfx, pass, 18443);
            Show("Certificate import", CertificateHelper.ExecuteCommand("netsh", "http show sslcert").Trim(),
                CertificateHelper.SslCertAlreadyAdd(18443) && CertificateHelper.UrlAclAlreadyAdd(18443));
        }
        catch (Exception ex)
        {
            Show("Certificate import", ex.Message, false);
        }
    }

    static void Show(string name, string value, bool ok)
    {
        Console.WriteLine($"{(ok ? "ok  " : "FAIL")} {name}: {value}");
    }
}
