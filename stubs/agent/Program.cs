// Stand-in for the client agent, which installs and syncs the client: it writes what the agent leaves on a
// machine, from one JSON file (seed.json beside this file), so that each program starts in a known state:
//   <data>/agent.conf         settings of the native stand-in (ids, server address, USB devices)
//   <data>/xConfig.db         table config(section, key, value), rows written through xConfigOperation
//   <data>/des/despolicy.db   the decryption policy, in the encoding DesPolicyData reads
//   registry values           under SOFTWARE\EvleBex\NSEC (Mono keeps a registry of its own)
//   <data>/DeAppNotice.db     table flow_tasks_notice, empty: the notices the server sends the agent
//   <data>/WorkOrderMessage.db table work_order_message, empty: the ticket messages the server sends the agent
// <data> is <exe dir>/../../data, where the client looks. Usage: AgentSeed [seed.json]
// AgentSeed notice <flow_type_code> <flow_tasks_id> <notice_type 1 pending|2 passed|3 rejected|4 copied> writes one
// notice row, as the agent does when the server tells it of a task (GalvaTec.Popup shows it).
// AgentSeed workorder <work_order_id> <title> writes one ticket message (GalvaTec.WorkOrderMessage shows it).
// AgentSeed deapp <path>... keeps the paths under a new GUID in HKCU\SOFTWARE\EvleBex\NSEC\TmpDeApp and prints the
// GUID, as the agent's shell menu does before it starts a program with it (GalvaTec -deapp, the file maker).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GalvaTec.Core.Core;
using Microsoft.Data.Sqlite;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NSEC.Util;

public static class AgentSeed
{
    static void Main(string[] args)
    {
        string exeDir = AppDomain.CurrentDomain.BaseDirectory;
        string seedFile = args.Length > 0 ? args[0] : Path.Combine(exeDir, "..", "..", "..", "stubs", "agent", "seed.json");
        string data = Path.GetFullPath(Path.Combine(exeDir, "..", "..", "data"));
        if (args.Length == 4 && args[0] == "notice")
        {
            Notice(Path.Combine(data, "DeAppNotice.db"), args[1], args[2], int.Parse(args[3]));
            return;
        }
        if (args.Length == 3 && args[0] == "workorder")
        {
            WorkOrderMessage(Path.Combine(data, "WorkOrderMessage.db"), long.Parse(args[1]), args[2]);
            return;
        }
        if (args.Length >= 2 && args[0] == "deapp")
        {
            string guid = Guid.NewGuid().ToString();
            using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\EvleBex\NSEC\TmpDeApp"))
                rk.SetValue(guid, JsonConvert.SerializeObject(args.Skip(1).Select(p => new SelectPath { file = Path.GetFullPath(p) })));
            Console.WriteLine(guid);
            return;
        }
        JObject seed = JObject.Parse(File.ReadAllText(seedFile));
        Directory.CreateDirectory(Path.Combine(data, "des"));

        File.WriteAllLines(Path.Combine(data, "agent.conf"),
            ((JObject)seed["agent"]).Properties().Select(p => p.Name + "=" + Text(p.Value)));

        CreateConfigDb(Path.Combine(data, "xConfig.db"));
        string notices = Path.Combine(data, "DeAppNotice.db");
        File.Delete(notices);
        Execute(notices, NoticeTable);
        string messages = Path.Combine(data, "WorkOrderMessage.db");
        File.Delete(messages);
        Execute(messages, WorkOrderTable);
        List<ConfigInfo> rows = seed["xconfig"].Select(r => new ConfigInfo
        {
            section = (string)r["section"],
            key = (string)r["key"],
            value = Text(r["value"]),
            type = (XConfigType)(int)r["type"],
        }).ToList();
        int count = rows.Count;
        xConfigOperation.SetxConfig(rows);

        File.WriteAllText(Path.Combine(data, "des", "despolicy.db"), Base64Ex.Base64EncodeExUTF8(Text(seed["despolicy"])));

        foreach (JProperty key in ((JObject)seed["registry"]).Properties())
        {
            RegistryKey hive = key.Name.StartsWith("HKCU\\") ? Registry.CurrentUser : Registry.LocalMachine;
            using (RegistryKey rk = hive.CreateSubKey(key.Name.Substring(5)))
            {
                foreach (JProperty value in ((JObject)key.Value).Properties())
                {
                    if (value.Value.Type == JTokenType.Integer)
                        rk.SetValue(value.Name, (int)value.Value, RegistryValueKind.DWord);
                    else
                        rk.SetValue(value.Name, Text(value.Value));
                }
            }
        }
        Console.WriteLine($"seeded {data}: agent.conf, xConfig.db ({count} rows), DeAppNotice.db, WorkOrderMessage.db, des/despolicy.db, registry {string.Join(", ", ((JObject)seed["registry"]).Properties().Select(p => p.Name))}");
    }

    const string NoticeTable = "CREATE TABLE IF NOT EXISTS flow_tasks_notice(id TEXT PRIMARY KEY, flow_type_code TEXT, flow_tasks_id TEXT, "
        + "notice_time TEXT, notice_user_id TEXT, notice_user_type INTEGER, notice_type INTEGER)";

    const string WorkOrderTable = "CREATE TABLE IF NOT EXISTS work_order_message(id TEXT PRIMARY KEY, work_order_id INTEGER, title TEXT, create_date TEXT)";

    /// <summary>One ticket message in WorkOrderMessage.db.</summary>
    public static void WorkOrderMessage(string db, long workOrderId, string title)
    {
        Execute(db, WorkOrderTable + "; INSERT INTO work_order_message VALUES(@id, @order, @title, @time)",
            ("@id", Guid.NewGuid().ToString()), ("@order", workOrderId), ("@title", title), ("@time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
        Console.WriteLine($"work order message for ticket {workOrderId} written to {db}");
    }

    /// <summary>A new, empty xConfig.db: table config(section, key, value), one row per section and key.</summary>
    public static void CreateConfigDb(string db)
    {
        File.Delete(db);
        Execute(db, "CREATE TABLE config(section TEXT NOT NULL, \"key\" TEXT NOT NULL, value TEXT, PRIMARY KEY(section, \"key\"))");
    }

    /// <summary>One notice for this machine's user (uid from agent.conf) in DeAppNotice.db.</summary>
    public static void Notice(string db, string typeCode, string taskId, int noticeType)
    {
        string uid = File.ReadAllLines(Path.Combine(Path.GetDirectoryName(db), "agent.conf")).Where(l => l.StartsWith("uid=")).Select(l => l.Substring(4)).FirstOrDefault();
        Execute(db, NoticeTable + "; INSERT INTO flow_tasks_notice VALUES(@id, @code, @task, @time, @uid, 2, @type)",
            ("@id", Guid.NewGuid().ToString()), ("@code", typeCode), ("@task", taskId), ("@time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")), ("@uid", uid), ("@type", noticeType));
        Console.WriteLine($"notice {noticeType} for {typeCode} task {taskId} written to {db}");
    }

    static void Execute(string db, string sql, params (string name, object value)[] parameters)
    {
        using (SqliteConnection connection = new SqliteConnection("Data Source=" + db))
        using (SqliteCommand command = connection.CreateCommand())
        {
            connection.Open();
            command.CommandText = sql;
            foreach (var p in parameters)
                command.Parameters.AddWithValue(p.name, p.value ?? DBNull.Value);
            command.ExecuteNonQuery();
        }
    }

    /// <summary>A string as it is; anything else as compact JSON.</summary>
    static string Text(JToken token)
    {
        return token.Type == JTokenType.String ? (string)token : token.ToString(Formatting.None);
    }
}
