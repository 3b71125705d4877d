// Stand-in for the management server's database: users, departments, approval flows, approval tasks, "open"
// flow templates, SMTP accounts and the file store, loaded from seed.json and then kept in memory. A task is
// held as the JSON object the client reads (custom_flow_task_* shapes: common fields, list_tasks_step,
// list_task_cc and the type's own payload) and is changed in place by each operation.
// Task status (flow_status): 1 running, 2 approved, 3 rejected, 4 withdrawn (the client's ApprovalStepState.RollBack,
// "withdrawn", reached through its UrlType.Rollback -> flow_task/cancellation_flow_task).
// Approver status (flow_step_status): 1 waiting, 2 approved, 3 rejected, 4 forwarded.
// Failures throw Fail with the client's OperationErrorType: 1 no task, 2 withdrawn, 3 ended, 4 other, 5 redo.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NSEC.Util;

public class Fail : Exception
{
    public readonly int Code, ErrorType;
    public Fail(int code, string message, int errorType = 4) : base(message) { Code = code; ErrorType = errorType; }
}

public class Store
{
    const int Running = 1, Approved = 2, Rejected = 3, Withdrawn = 4;
    const int Waiting = 1, Passed = 2, Refused = 3, Forwarded = 4;
    static readonly string[] RowKeys = { "id", "sid", "uid", "title", "description", "create_time", "end_time", "user_name",
        "dept_name", "flow_status", "flow_type_name", "flow_type_code", "current_flow_step_id", "send_status", "is_recovery" };
    public readonly string FileDir;
    readonly JObject types;
    readonly JArray depts;
    readonly Dictionary<string, JObject> users, flows, opens, smtp, tasks = new Dictionary<string, JObject>();
    readonly List<JObject> monitors = new List<JObject>();

    public Store(string seedFile)
    {
        JObject seed = JObject.Parse(File.ReadAllText(seedFile));
        FileDir = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(seedFile)), "files");
        types = (JObject)seed["types"];
        depts = (JArray)seed["depts"];
        users = ById(seed["users"], "uid");
        opens = ById(seed["opens"], "id");
        smtp = ById(seed["smtp"], "id");
        flows = ById(seed["flows"].Select(f => ExpandFlow((JObject)f)), "id");
        foreach (JObject t in seed["tasks"]) Replay(t);
    }

    static Dictionary<string, JObject> ById(IEnumerable<JToken> items, string key) => items.Cast<JObject>().ToDictionary(o => (string)o[key]);
    // Local time to the second, without a zone, as the client reads and shows it.
    static DateTime Now() => DateTime.SpecifyKind(DateTime.Today.AddSeconds((long)DateTime.Now.TimeOfDay.TotalSeconds), DateTimeKind.Unspecified);
    JObject User(string uid) => uid != null && users.TryGetValue(uid, out JObject u) ? u : null;

    // Adds a user's display name (under nameKey) and department name to o.
    JObject Person(JObject o, string uid, string nameKey)
    {
        JObject u = User(uid);
        o[nameKey] = (string)u?["user_name"] ?? uid;
        o["dept_name"] = depts.FirstOrDefault(d => (string)d["id"] == (string)u?["dept"])?["dept_name"];
        return o;
    }

    // A seed flow names its approvers as "steps": [[uid, ...], ...] (one of each step's approvers is enough)
    // and its copied users as "cc": [uid, ...]; this builds the custom_flow shape (list_flow_step, list_flow_cc).
    JObject ExpandFlow(JObject f)
    {
        string id = (string)f["id"];
        JArray steps = (JArray)f["steps"], cc = (JArray)f["cc"] ?? new JArray();
        f.Remove("steps");
        f.Remove("cc");
        f["list_flow_step"] = new JArray(steps.Select((s, i) => new JObject
        {
            ["id"] = $"{id}-s{i + 1}", ["flow_id"] = id, ["flow_step_num"] = i + 1, ["complete_num"] = 1, ["operation_type"] = 2,
            ["list_step_approver"] = new JArray(s.Select((u, j) => Person(new JObject
            { ["id"] = $"{id}-s{i + 1}-a{j + 1}", ["flow_step_id"] = $"{id}-s{i + 1}", ["approver_id"] = u, ["approver_type"] = 2 }, (string)u, "approver_user_name"))),
        }));
        f["list_flow_cc"] = new JArray(cc.Select((u, j) => Person(new JObject { ["id"] = $"{id}-cc{j + 1}", ["flow_id"] = id, ["uid"] = u, ["user_type"] = 2 }, (string)u, "user_name")));
        return f;
    }

    JObject Approver(string taskId, string stepId, string uid) => Person(new JObject
    {
        ["id"] = Guid.NewGuid().ToString(), ["flow_tasks_id"] = taskId, ["flow_step_id"] = stepId, ["approver_id"] = uid, ["approver_type"] = 2,
        ["flow_step_status"] = Waiting, ["approve_des"] = null, ["approve_time"] = null, ["transmit_type"] = 0,
    }, uid, "approver_user_name");

    // Files a new request (the entry point for the create paths): t holds the request's own fields (uid, flow_id,
    // title, description and the type's payload, e.g. list_flow_decryptfiles of {server_filename, original_filepath}
    // with the files already in FileDir); the common fields, the steps copied from the flow and the file ids are added.
    public JObject AddTask(JObject t)
    {
        // flow_id "-": a file-out task made without approval (the file maker's log), with no steps, approved at once.
        JObject flow = (string)t["flow_id"] == "-" ? new JObject { ["flow_type_code"] = "FileOut", ["list_flow_step"] = new JArray(), ["list_flow_cc"] = new JArray() }
            : Flow((string)t["flow_id"], null), user = User((string)t["uid"]) ?? throw new Fail(400, "unknown uid");
        string id = (string)t["id"] ?? Guid.NewGuid().ToString(), code = (string)flow["flow_type_code"];
        t["id"] = id;
        t["flow_type_code"] = code;
        t["flow_type_name"] = types[code];
        t["sid"] = user["sid"];
        Person(t, (string)t["uid"], "user_name");
        t["create_time"] = t["create_time"] ?? Now();
        bool steps = flow["list_flow_step"].Any();
        t["flow_status"] = steps ? Running : Approved;
        t["end_time"] = steps ? null : t["create_time"];
        t["is_transmit"] = 1;
        if (code == "FileOut") t["is_recovery"] = 0;
        if (code == "MailDecryption") t["send_status"] = 0;
        t["list_tasks_step"] = new JArray(flow["list_flow_step"].Select(s => new JObject
        {
            ["id"] = $"{id}-s{s["flow_step_num"]}", ["flow_tasks_id"] = id, ["flow_step_id"] = s["id"], ["flow_step_num"] = s["flow_step_num"],
            ["complete_num"] = s["complete_num"], ["operation_type"] = s["operation_type"],
            ["list_step_approver"] = new JArray(s["list_step_approver"].Select(a => Approver(id, (string)s["id"], (string)a["approver_id"]))),
        }));
        t["current_flow_step_id"] = flow["list_flow_step"].FirstOrDefault()?["id"];
        t["list_task_cc"] = new JArray(flow["list_flow_cc"].Select(c => Person(new JObject
            { ["id"] = $"{id}-{c["id"]}", ["flow_tasks_id"] = id, ["uid"] = c["uid"], ["user_type"] = 2 }, (string)c["uid"], "user_name")));
        int n = 0;
        foreach (JObject file in Files(t))
        {
            file["id"] = file["id"] ?? $"{id}-f{++n}";
            file["flow_tasks_id"] = id;
            file["filename"] = file["filename"] ?? Path.GetFileName((string)file["original_filepath"] ?? "");
            file["inspect_count"] = 0;
            file["additional"] = file["additional"] ?? Additional(file);
        }
        return tasks[id] = t;
    }

    // The FileAdditional JSON the client uploads with a file: its original path, suffix and plain size.
    string Additional(JObject file)
    {
        string orig = (string)file["original_filepath"] ?? "", path = FilePath((string)file["server_filename"]);
        long size = 0;
        if (File.Exists(path))
        {
            byte[] data = File.ReadAllBytes(path);
            bool marked = data.Length > 8 && data.Take(8).SequenceEqual(Marker);
            size = marked ? data.Length - Array.IndexOf(data, (byte)'\n', 8) - 1 : data.Length;
        }
        return new JObject { ["FileInfo"] = new JArray(), ["FileBasicInfo"] = new JObject
            { ["FileName"] = orig, ["Suffix"] = Path.GetExtension(orig), ["Size"] = size, ["ModifyTime"] = Now(), ["AutoDecryption"] = 0 } }.ToString(Formatting.None);
    }

    static readonly byte[] Marker = System.Text.Encoding.ASCII.GetBytes("NSECENC\n");

    // Loads a seed task: filed as a new request ("minutes_ago" sets create_time), then brought to its seeded
    // flow_status by the operations the client calls: the waiting approvers approve, or the first rejects
    // (approve_des), or the requester withdraws.
    void Replay(JObject t)
    {
        int status = (int?)t["flow_status"] ?? Running;
        string des = (string)t["approve_des"];
        t["create_time"] = Now().AddMinutes(-((int?)t["minutes_ago"] ?? 0));
        t.Remove("minutes_ago");
        t.Remove("approve_des");
        string id = (string)AddTask(t)["id"];
        if (status == Withdrawn) Cancel(id, (string)t["uid"]);
        while (status != Running && (int)t["flow_status"] == Running)
            Decide(id, (string)Rows(Step(t)).First(r => (int)r["flow_step_status"] == Waiting)["approver_id"], status == Approved, des);
    }

    public IEnumerable<JObject> Files(JObject t) => t.Properties().Where(p => p.Value is JArray)
        .SelectMany(p => p.Value.OfType<JObject>()).Where(o => o["server_filename"] != null);
    static IEnumerable<JObject> Rows(JToken step) => step["list_step_approver"].Cast<JObject>();
    static IEnumerable<JObject> AllRows(JObject t) => t["list_tasks_step"].SelectMany(Rows);
    static JToken Step(JObject t) => t["list_tasks_step"].First(s => (string)s["flow_step_id"] == (string)t["current_flow_step_id"]);
    static bool Waits(JObject t, string uid) => (int)t["flow_status"] == Running
        && Rows(Step(t)).Any(r => (string)r["approver_id"] == uid && (int)r["flow_step_status"] == Waiting);

    public JObject Task(string id) => id != null && tasks.TryGetValue(id, out JObject t) ? t : throw new Fail(404, "no such task", 1);

    JObject RunningTask(string id)
    {
        JObject t = Task(id);
        int s = (int)t["flow_status"];
        if (s != Running) throw s == Withdrawn ? new Fail(400, "task withdrawn", 2) : new Fail(400, "task ended", 3);
        return t;
    }

    // The uid's waiting row on the task's current step.
    JObject MyRow(JObject t, string uid)
    {
        JObject row = Rows(Step(t)).FirstOrDefault(r => (string)r["approver_id"] == uid && (int)r["flow_step_status"] == Waiting);
        if (row != null) return row;
        bool acted = AllRows(t).Any(r => (string)r["approver_id"] == uid && (int)r["flow_step_status"] != Waiting);
        throw acted ? new Fail(400, "already decided", 5) : new Fail(400, "not an approver of the current step");
    }

    static void Mark(JObject row, int status, string des)
    {
        row["flow_step_status"] = status;
        row["approve_des"] = des;
        row["approve_time"] = Now();
    }

    static void End(JObject t, int status)
    {
        t["flow_status"] = status;
        t["end_time"] = Now();
    }

    // Approve or reject: a rejection ends the task; an approval that completes the step (complete_num approvals)
    // moves the task to the next step, or ends it as approved after the last one.
    public void Decide(string id, string uid, bool pass, string des)
    {
        JObject t = RunningTask(id);
        JToken step = Step(t);
        Mark(MyRow(t, uid), pass ? Passed : Refused, des);
        if (!pass) End(t, Rejected);
        else if (Rows(step).Count(r => (int)r["flow_step_status"] == Passed) >= (int)step["complete_num"])
        {
            JToken next = t["list_tasks_step"].FirstOrDefault(s => (int)s["flow_step_num"] > (int)step["flow_step_num"]);
            if (next == null) End(t, Approved);
            else t["current_flow_step_id"] = next["flow_step_id"];
        }
    }

    public void Cancel(string id, string uid)
    {
        JObject t = RunningTask(id);
        if ((string)t["uid"] != uid) throw new Fail(400, "only the requester may withdraw");
        End(t, Withdrawn);
    }

    // Forward: the approver's row becomes "forwarded" (reason in approve_des) and the target waits in the same step.
    public void Transmit(string id, string uid, string target, string reason)
    {
        JObject t = RunningTask(id), row = MyRow(t, uid);
        if (User(target) == null || target == uid) throw new Fail(400, "unknown transmit_uid");
        Mark(row, Forwarded, reason);
        row["transmit_type"] = 1;
        row["transmit_target_uid"] = target;
        row["transmit_target_user_type"] = 2;
        row["transmit_target_user_name"] = User(target)["user_name"];
        ((JArray)Step(t)["list_step_approver"]).Add(Approver(id, (string)row["flow_step_id"], target));
    }

    // Who a task can be forwarded to (TransmitForm's list): the users not yet approvers of its current step, as
    // flow_task_transmit rows.
    public JArray Transmits(string id)
    {
        JObject t = Task(id);
        return new JArray(users.Values.Where(u => !Rows(Step(t)).Any(r => (string)r["approver_id"] == (string)u["uid"])).Select(u => new JObject
            { ["flow_tasks_id"] = id, ["user_type"] = 2, ["user_id"] = u["uid"], ["user_name"] = u["user_name"], ["approver_file_state"] = null }));
    }

    // custom_task_notice_status: 0 while uid still has to decide on the task, else 2 (its part has ended).
    public JObject NoticeStatus(string id, string uid) => new JObject { ["flow_task_id"] = id, ["status"] = Waits(Task(id), uid) ? 0 : 2 };

    public JObject Detail(string type, string id)
    {
        JObject t = Task(id);
        return (string)t["flow_type_code"] == type ? t : throw new Fail(404, "task is not of type " + type, 1);
    }

    // Each entry {flow_tasks_id, file_id, approver_id, approver_type} counts one inspection of that file.
    public int Inspect(JArray items)
    {
        int n = 0;
        foreach (JObject i in items)
            if (tasks.TryGetValue((string)i["flow_tasks_id"] ?? "", out JObject t))
                foreach (JObject f in Files(t).Where(f => (string)f["id"] == (string)i["file_id"]))
                {
                    f["inspect_count"] = (int)f["inspect_count"] + 1;
                    n++;
                }
        return n;
    }

    // The mail resend result: "1" sent, "2" failed (send_status; 0 = not sent yet).
    public void SendStatus(string id, string status)
    {
        JObject t = Task(id);
        if ((string)t["flow_type_code"] != "MailDecryption" || (status != "1" && status != "2")) throw new Fail(400, "not a mail task, or status not 1/2");
        t["send_status"] = int.Parse(status);
    }

    // Recalls an approved file-out task once (is_recovery 0 -> 1).
    public void Recover(string id)
    {
        JObject t = Task(id);
        if ((string)t["flow_type_code"] != "FileOut" || (int)t["flow_status"] != Approved || (int?)t["is_recovery"] != 0)
            throw new Fail(400, "not an approved file-out task that can be recalled");
        t["is_recovery"] = 1;
    }

    // A request list: "submitted" (uid's own), "pending" (waiting for uid), "completed" (decided or forwarded by
    // uid), "cc" (copied to uid); create_time within [start, end] when given; newest first.
    public JArray List(string kind, string uid, DateTime? start, DateTime? end) => new JArray(tasks.Values
        .Where(t => kind == "submitted" ? (string)t["uid"] == uid
            : kind == "pending" ? Waits(t, uid)
            : kind == "completed" ? AllRows(t).Any(r => (string)r["approver_id"] == uid && (int)r["flow_step_status"] != Waiting)
            : t["list_task_cc"].Any(c => (string)c["uid"] == uid))
        .Where(t => (start == null || (DateTime)t["create_time"] >= start) && (end == null || (DateTime)t["create_time"] <= end))
        .OrderByDescending(t => (DateTime)t["create_time"])
        .Select(t => new JObject(RowKeys.Where(k => t[k] != null).Select(k => new JProperty(k, t[k])))
        {
            ["approve_des"] = AllRows(t).Where(r => r["approve_time"].Type != JTokenType.Null).OrderBy(r => (DateTime)r["approve_time"]).LastOrDefault()?["approve_des"],
        }));

    public JObject Flow(string id, string type)
    {
        JObject f = id != null && flows.TryGetValue(id, out JObject x) ? x : null;
        return f != null && (string.IsNullOrEmpty(type) || (string)f["flow_type_code"] == type) ? f : throw new Fail(404, "no such flow");
    }

    public JArray FlowNames(string type, string[] ids) => new JArray(flows.Values.Where(f => (ids == null || ids.Contains((string)f["id"]))
        && (string.IsNullOrEmpty(type) || (string)f["flow_type_code"] == type)));

    // The uids of the users in the asker's safe area (a user's seeded safe_area); none when the asker is in none.
    public JArray SafeAreaUids(string uid)
    {
        string area = (string)User(uid)?["safe_area"];
        return new JArray(users.Values.Where(u => area != null && (string)u["safe_area"] == area).Select(u => (string)u["uid"]));
    }

    public JArray FlowTypes() => new JArray(types.Properties().Select(p => new JObject { ["id"] = p.Name, ["flow_type_name"] = p.Value, ["flow_type_code"] = p.Name }));

    public JArray Opens(IEnumerable<string> ids) => new JArray(ids.Where(opens.ContainsKey).Select(i => opens[i]));

    // tbl_object_smtp; the password is sent in NSEC.Util's Base64Ex encoding, which the client decodes.
    public JObject Smtp(string id)
    {
        JObject s = (JObject)(smtp.TryGetValue(id, out JObject x) ? x : throw new Fail(404, "no such smtp object")).DeepClone();
        s["password"] = Base64Ex.Base64EncodeExUTF8((string)s["password"] ?? "");
        return s;
    }

    // AllTerminalDeptInfo: the departments and the users (as terminals).
    public JObject DeptUsers() => new JObject { ["depts"] = depts, ["computers"] = new JArray(users.Values.Select(u => new JObject
        { ["uid"] = u["uid"], ["dept"] = u["dept"], ["user_name"] = u["user_name"] })) };

    // The user information a user enters (TerminalInfo: uid, user_name, dept), kept on that user.
    public void UpdateMember(string uid, string name, string dept)
    {
        JObject u = User(uid) ?? throw new Fail(404, "no such user");
        u["user_name"] = name;
        u["dept"] = dept;
    }

    // Change-file monitoring parameters (ModifyFileTerminalMonitorInfo: uid, sid, file_list, uid_list, time; lists
    // ";"-separated), kept for the terminals they name: each terminal gets those that name it.
    public void AddMonitor(JObject m) => monitors.Add(m);

    public JArray Monitors(string uid) => new JArray(monitors.Where(m => ((string)m["uid_list"]).Split(';').Contains(uid)));

    // A file of the store; the name must be a plain file name.
    public string FilePath(string name) => !string.IsNullOrEmpty(name) && name == Path.GetFileName(name) && name != ".." && name.IndexOf('\\') < 0
        ? Path.Combine(FileDir, name) : throw new Fail(400, "bad file name");
}
