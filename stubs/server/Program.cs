// Stand-in for the management server (the approval server that commands the client machines), which is not
// rebuilt: an HttpListener on 127.0.0.1 answering the paths the client calls through GalvaTec.Core's
// HttpClientData (base address http://127.0.0.1:<port>/, from the agent seed), each with the bare JSON of the
// type its caller reads; state starts from seed.json and is kept in memory (Store.cs). Errors answer 400/404/500
// with an ErrorMessageInfo body {status, errortype, message}, the one the approve and withdraw callers read.
// Usage: ServerStandIn [port, default 18080] [seed.json, default <exe dir>/server/seed.json; files in <its dir>/files]
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

public static class ServerStandIn
{
    static Store store;
    static AppStore apps;
    static Tickets tickets;
    static readonly JObject Ok = new JObject { ["status"] = 1, ["errortype"] = 7, ["message"] = "ok" };
    static readonly string[] FileTypes = { "Decrypt", "ChangeFile", "MailDecrypt", "FileOut", "FileOutCtrl" };
    static readonly Dictionary<string, string> Lists = new Dictionary<string, string>
    {
        ["flow_task/get_flowtask_by_status"] = "submitted", ["flow_task/get_pending_tasks"] = "pending",
        ["flow_task/get_completed_tasks"] = "completed", ["flow_task/get_cc_tasks"] = "cc",
    };
    // The detail path of each request type (GalvaTec.Info DetailData.GetNetDetailInfo).
    static readonly Dictionary<string, string> Details = new Dictionary<string, string>
    {
        ["flow_decryptfile/get_decryptfile_task_detail"] = "FileDecryption",
        ["flow_changefile/get_changefile_task_detail"] = "ChangeFileAttribute",
        ["flow_leavenetwork/get_leavenetwork_task_detail"] = "LeaveNetworkOffsetTime",
        ["mail_decryption/get_maildecryption_task_detail"] = "MailDecryption",
        ["flow_fileout/get_fileout_task_detail"] = "FileOut",
        ["file_out_ctrl/get_file_out_ctrl_task_detail"] = "FileOutCtrl",
        ["flow_print/get_print_task_detail"] = "Print",
        ["print_water_mark/get_print_water_mark_task_detail"] = "PrintWaterMark",
        ["api/flowstorage/get_storage_task_detail"] = "Storage",
        ["api/flowsoftsetup/get_soft_setup_task_detail"] = "SoftwareSetup",
        ["flow_website_access/get_website_access_task_detail"] = "WebsiteAccess",
        ["flow_port_access/get_port_access_task_detail"] = "PortAccess",
        ["flow_optical_drive/get_optical_drive_access_task_detail"] = "OpticalDrive",
        ["flow_usb_drive/get_usb_drive_access_task_detail"] = "UsbDrive",
        ["api/software_usage/get_task_detail"] = "SoftwareUsage",
        ["api/remove_watermark/get_task_detail"] = "RemoveScreenWaterMark",
    };

    public static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 18080;
        string seed = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "server", "seed.json");
        store = new Store(seed);
        apps = new AppStore(seed, store);
        tickets = new Tickets(JObject.Parse(File.ReadAllText(seed)));
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        listener.Start();
        Console.WriteLine($"server stand-in on http://127.0.0.1:{port}/ (seed {seed}, files in {store.FileDir})");
        while (true)
        {
            HttpListenerContext c = listener.GetContext();
            ThreadPool.QueueUserWorkItem(_ => Serve(c));
        }
    }

    static void Serve(HttpListenerContext c)
    {
        HttpListenerRequest req = c.Request;
        int code = 200;
        object answer;
        try
        {
            MemoryStream raw = new MemoryStream();
            req.InputStream.CopyTo(raw);
            string body = Encoding.UTF8.GetString(raw.ToArray());
            string path = Uri.UnescapeDataString(req.Url.AbsolutePath).TrimStart('/');
            JObject form = (req.ContentType ?? "").StartsWith("multipart/form-data") ? Multipart(raw.ToArray(), req.ContentType) : null;
            lock (store) answer = path.StartsWith("work_order/") ? tickets.Answer(req.HttpMethod, path, req.QueryString, form, body)
                : form != null ? Create(path, form) : Answer(req.HttpMethod, path, req.QueryString, body);
        }
        catch (Exception ex)
        {
            Fail fail = ex as Fail ?? new Fail(ex is JsonException || ex is InvalidCastException || ex is FormatException || ex is ArgumentException ? 400 : 500, ex.Message, 6);
            code = fail.Code;
            answer = new JObject { ["status"] = 0, ["errortype"] = fail.ErrorType, ["message"] = fail.Message };
        }
        Console.WriteLine($"{DateTime.Now:HH:mm:ss} {req.HttpMethod} {req.RawUrl} -> {code}");
        try
        {
            c.Response.StatusCode = code;
            if (answer is FileInfo file)
            {
                c.Response.ContentType = "application/octet-stream";
                c.Response.ContentLength64 = file.Length;
                using (Stream s = file.OpenRead()) s.CopyTo(c.Response.OutputStream);
            }
            else
            {
                byte[] bytes = Encoding.UTF8.GetBytes(((JToken)answer).ToString(Formatting.None));
                c.Response.ContentType = "application/json; charset=utf-8";
                c.Response.ContentLength64 = bytes.Length;
                c.Response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            c.Response.Close();
        }
        catch (Exception ex)
        {
            Console.WriteLine("  reply not sent: " + ex.Message);
            c.Response.Abort();
        }
    }

    static string Need(string value, string name) => string.IsNullOrEmpty(value) ? throw new Fail(400, name + " is required") : value;

    static DateTime? Time(string s) => DateTime.TryParse(s, out DateTime d) || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : (DateTime?)null;

    // A multipart/form-data body (which HttpListener does not parse): its fields, and its file parts saved in the
    // file store under new names, listed in order as "files" [{server_filename, filename}].
    static JObject Multipart(byte[] data, string contentType)
    {
        Encoding latin1 = Encoding.GetEncoding("ISO-8859-1");
        string boundary = "--" + contentType.Split(new[] { "boundary=" }, StringSplitOptions.None)[1].Trim('"');
        JObject form = new JObject { ["files"] = new JArray() };
        foreach (string part in latin1.GetString(data).Split(new[] { boundary }, StringSplitOptions.None))
        {
            int end = part.IndexOf("\r\n\r\n");
            if (end < 0) continue;
            string head = part.Substring(0, end), name = Header(head, "name"), file = Header(head, "filename");
            byte[] value = latin1.GetBytes(part.Substring(end + 4, part.Length - end - 4 - (part.EndsWith("\r\n") ? 2 : 0)));
            if (file == null) { form[name] = (form[name] == null ? "" : form[name] + ",") + Encoding.UTF8.GetString(value); continue; }
            string saved = Guid.NewGuid().ToString("N") + Path.GetExtension(Uri.UnescapeDataString(file));
            Directory.CreateDirectory(store.FileDir);
            File.WriteAllBytes(store.FilePath(saved), value);
            ((JArray)form["files"]).Add(new JObject { ["server_filename"] = saved, ["filename"] = Uri.UnescapeDataString(file.Replace('+', ' ')) });
        }
        return form;
    }

    static string Header(string head, string key)
    {
        System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(head, "[; ]" + key + "=\"?([^\";\r\n]*)\"?");
        return m.Success ? m.Groups[1].Value : null;
    }

    // The create paths: the request's common fields as sent, and its type's own: for file decryption the file list
    // (fileJson) with the uploaded files' stored names given in order to the entries that were uploaded (upload_type
    // 0), original paths decoded; for a USB device its devices and time (perm_json, time_json); for storage its
    // drives, permission and time (device_json, permission_param, time_json); for offline time its period; for mail
    // decryption its mail fields (repeated fields joined by commas) and attachments with their decoded paths; for file-out
    // control the file list as for file decryption and its time (file_out_ctrl_base.time_json); for file out its sharing
    // settings (file_out_base: password, open limits, flags) and its files as for file decryption, and for the file
    // maker's log of a package it made (auto_create: flow_id "-", kept approved under its task_id) the same settings
    // with its files as for mail decryption; for a change of file
    // attributes its files (fileAttributeJson; the uploads come in reverse order) with levels and ownership; for website
    // access its URL rules and time (website_access.domain_json, time_json); for screen-watermark removal its time
    // (remove_watermark.time_json); for port access its port rules and time (port_access.port_json, time_json); for
    // software usage its rules and time (software_usage.param_json, time_json); for optical-drive access its drives and
    // time (optical_drive_access.perm_json, time_json); for print and print with watermark its printers, job names,
    // processes and time (print or print_water_mark: printer_json, name_json, process_name_json, time_json); for software
    // installation the installer's version information and time (soft_setup.soft_param, time_json).
    static object Create(string path, JObject form)
    {
        JObject t = new JObject
        {
            ["uid"] = Need((string)form["uid"], "uid"), ["flow_id"] = Need((string)form["flow_id"], "flow_id"),
            ["title"] = Need((string)form["title"], "title"), ["description"] = form["description"],
            ["open_id"] = form["open_id"], ["flow_way"] = form["flow_way"],
        };
        switch (path)
        {
            case "flow_decryptfile/create_decrypt_flow_task_uploadtype":
                t["list_flow_decryptfiles"] = FileList(form);
                break;
            case "file_out_ctrl/create_file_out_ctrl_flow_task_uploadtype":
                t["file_out_ctrl_base"] = new JObject { ["time_json"] = form["time_json"] };
                t["file_out_ctrl_files"] = FileList(form);
                break;
            case "flow_usb_drive/create_usb_drive_access_flow_task":
                t["usb_drive_access"] = new JObject { ["perm_json"] = Need((string)form["perm_json"], "perm_json"), ["time_json"] = form["time_json"] };
                break;
            case "flow_leavenetwork/create_leavelnetwork_flow_task":
                t["flow_Leavenet_Offsettimes"] = new JObject { ["effective_starttime"] = Need((string)form["effective_starttime"], "effective_starttime"),
                    ["effective_endtime"] = Need((string)form["effective_endtime"], "effective_endtime"), ["apply_duration"] = (int?)form["apply_duration"] };
                break;
            case "api/flowstorage/create_storage_flow_task":
                t["storage"] = new JObject { ["device_json"] = Need((string)form["device_json"], "device_json"),
                    ["permission_param"] = form["permission_param"], ["time_json"] = form["time_json"] };
                break;
            case "mail_decryption/create_maildecryption_flow_task":
                t["mail_title"] = form["mail_title"]; t["mail_content"] = form["mail_content"]; t["consignee"] = form["consignee"] ?? ""; t["mail_cc"] = form["mail_cc"] ?? "";
                t["list_file"] = Uploads(form);
                break;
            case "flow_fileout/create_fileout_flow_task":
            case "flow_fileout/auto_create_fileout_flow_task":
                string[] flags = { "is_print", "is_open_num", "open_num", "is_open_time", "open_time", "open_time_type", "open_time_unit", "is_screenshot",
                    "is_clipboard", "is_watermark", "is_permisson_show", "is_network_check", "is_bind_computer" };
                t["file_out_base"] = new JObject(flags.Select(k => new JProperty(k, (int?)form[k]))) { ["password"] = Need((string)form["password"], "password"),
                    ["open_start_time"] = Time((string)form["open_start_time"]), ["open_end_time"] = Time((string)form["open_end_time"]),
                    ["watermark_json"] = form["watermark_json"], ["bind_computer_code"] = form["bind_computer_code"] };
                t["file_out_files"] = path.Contains("/auto_") ? Uploads(form) : FileList(form);
                t["id"] = form["task_id"];
                break;
            case "flow_changefile/create_changefile_flow_task":
                JArray sent = (JArray)form["files"];
                t["list_flow_changefileattribute"] = new JArray(JArray.Parse(Need((string)form["fileAttributeJson"], "fileAttributeJson")).Select((f, i) => new JObject
                {
                    ["server_filename"] = sent[sent.Count - 1 - i]["server_filename"], ["original_filepath"] = Uri.UnescapeDataString(((string)f["original_filepath"]).Replace('+', ' ')),
                    ["current_secret_level"] = f["current_secret_level"], ["adjusted_secret_level"] = f["adjusted_secret_level"], ["file_ownership_type"] = f["file_ownership_type"],
                }));
                break;
            case "flow_website_access/create_website_access_flow_task":
                t["website_access"] = new JObject { ["domain_json"] = Need((string)form["domain_json"], "domain_json"), ["time_json"] = form["time_json"] };
                break;
            case "api/remove_watermark/create_task":
                t["remove_watermark"] = new JObject { ["time_json"] = Need((string)form["time_json"], "time_json") };
                break;
            case "flow_port_access/create_port_access_flow_task":
                t["port_access"] = new JObject { ["port_json"] = Need((string)form["port_json"], "port_json"), ["time_json"] = form["time_json"] };
                break;
            case "api/software_usage/create_task":
                t["software_usage"] = new JObject { ["param_json"] = Need((string)form["param_json"], "param_json"), ["time_json"] = form["time_json"] };
                break;
            case "flow_optical_drive/create_optical_drive_access_flow_task":
                t["optical_drive_access"] = new JObject { ["perm_json"] = Need((string)form["perm_json"], "perm_json"), ["time_json"] = form["time_json"] };
                break;
            case "flow_print/create_print_flow_task":
            case "print_water_mark/create_print_water_mark_flow_task":
                t[path.StartsWith("flow_print") ? "print" : "print_water_mark"] = new JObject { ["printer_json"] = Need((string)form["printer_json"], "printer_json"),
                    ["name_json"] = form["name_json"], ["process_name_json"] = form["process_name_json"], ["time_json"] = form["time_json"] };
                break;
            case "api/flowsoftsetup/create_soft_setup_flow_task":
                t["soft_setup"] = new JObject { ["soft_param"] = Need((string)form["soft_param"], "soft_param"), ["time_json"] = form["time_json"] };
                break;
            default:
                throw new Fail(404, "no such path: POST " + path);
        }
        store.AddTask(t);
        return Ok;
    }

    // fileJson's entries, original paths decoded, the uploaded files' stored names given in order to those uploaded (upload_type 0).
    static JArray FileList(JObject form)
    {
        JArray list = JArray.Parse(Need((string)form["fileJson"], "fileJson")), uploads = (JArray)form["files"];
        int next = 0;
        foreach (JObject f in list)
        {
            f["original_filepath"] = Uri.UnescapeDataString(((string)f["original_filepath"] ?? "").Replace('+', ' '));
            if ((int?)f["upload_type"] == 0 && next < uploads.Count) f["server_filename"] = uploads[next++]["server_filename"];
        }
        return list;
    }

    // The uploaded files, each with its original path (original_filepaths, in the same order, URL-encoded).
    static JArray Uploads(JObject form)
    {
        string[] paths = ((string)form["original_filepaths"] ?? "").Split(',');
        return new JArray(form["files"].Select((f, i) => new JObject { ["server_filename"] = f["server_filename"],
            ["original_filepath"] = Uri.UnescapeDataString(paths[i].Replace('+', ' ')), ["upload_type"] = 0 }));
    }

    static object Answer(string method, string path, NameValueCollection q, string body)
    {
        string[] parts = path.Split('/');
        if (method == "GET" && Details.TryGetValue(path, out string type)) return store.Detail(type, Need(q["flow_tasks_id"], "flow_tasks_id"));
        if (method == "GET" && Lists.TryGetValue(path, out string kind)) return store.List(kind, Need(q["uid"], "uid"), Time(q["start_time"]), Time(q["end_time"]));
        // flow_task/download/{FileType}/{server_filename} and files/{name}: the file store, as it is.
        if (method == "GET" && (parts.Length == 4 && path.StartsWith("flow_task/download/") && FileTypes.Contains(parts[2]) || parts.Length == 2 && parts[0] == "files"))
            return File.Exists(store.FilePath(parts.Last())) ? new FileInfo(store.FilePath(parts.Last())) : throw new Fail(404, "no such file");
        JObject b = method == "POST" && body.TrimStart().StartsWith("{") ? JObject.Parse(body) : new JObject();
        switch (method + " " + path)
        {
            case "GET flow_task_notice/get_notice_status":
                return store.NoticeStatus(Need(q["flow_task_id"], "flow_task_id"), Need(q["uid"], "uid"));
            case "POST flow_task/approval_flow_task":
                string status = Need((string)b["status"], "status");
                if (status != "1" && status != "2") throw new Fail(400, "status must be 1 (approve) or 2 (reject)");
                store.Decide(Need((string)b["flow_tasks_id"], "flow_tasks_id"), Need((string)b["approver_id"], "approver_id"), status == "1", (string)b["approve_des"]);
                return Ok;
            case "POST flow_task/cancellation_flow_task":
                store.Cancel(Need((string)b["flow_task_id"], "flow_task_id"), Need((string)b["uid"], "uid"));
                return Ok;
            case "POST flow_task/transmit_flow_task":
                store.Transmit(Need((string)b["flow_tasks_id"], "flow_tasks_id"), Need((string)b["uid"], "uid"), Need((string)b["transmit_uid"], "transmit_uid"), (string)b["reason"]);
                return Ok;
            case "GET flow_task/get_transmit_by_task_id":
                return store.Transmits(Need(q["flow_tasks_id"], "flow_tasks_id"));
            case "POST flow_task/add_file_inspect":
                return new JObject { ["count"] = store.Inspect(JArray.Parse(body)) };
            case "GET flow_task/recovery_task":
                store.Recover(Need(q["flow_task_id"], "flow_task_id"));
                return Ok;
            case "GET flow/get_flow_detail":
                return store.Flow(Need(q["flow_id"], "flow_id"), q["flow_type_code"]);
            case "GET flow/get_flow_names":
                return store.FlowNames(q["flow_type_code"], q.GetValues("ids"));
            case "POST flow/get_flow_open_byids":
                return store.Opens(JArray.Parse(body).Select(i => (string)i));
            case "GET flow/get_flow_types":
                return store.FlowTypes();
            case "GET api/smtpobject/get_smtp":
                return store.Smtp(Need(q["id"], "id"));
            case "POST mail_decryption/change_send_status":
                store.SendStatus(Need((string)b["flow_tasks_id"], "flow_tasks_id"), Need((string)b["status"], "status"));
                return Ok;
            case "GET des/get_safe_area_uids":
                return store.SafeAreaUids(Need(q["uid"], "uid"));
            case "GET api/member/get_des_dept_user":
                return store.DeptUsers();
            case "POST api/member/update_member_information":
                store.UpdateMember(Need((string)b["uid"], "uid"), Need((string)b["user_name"], "user_name"), (string)b["dept"]);
                return Ok;
            case "POST api/member/add_modify_file_terminal_monitor":
                Need((string)b["file_list"], "file_list");
                Need((string)b["uid_list"], "uid_list");
                store.AddMonitor(b);
                return Ok;
            case "GET api/member/get_modify_file_terminal_monitor":
                return store.Monitors(Need(q["uid"], "uid"));
            // The app store (GalvaTec.AppStore): its list, categories, icons and app files.
            case "GET software_store/get_software_list":
                return apps.List(q["name"], q["type_name"]);
            case "GET software_store/get_software_types":
                return apps.Types();
            case "GET software_store/get_icon":
                return apps.File(Need(q["id"], "id"), "icon");
            case "GET software_store/download":
                return apps.File(Need(q["id"], "id"), "upload_file_name");
        }
        throw new Fail(404, "no such path: " + method + " " + path);
    }
}
