// Stand-in for the client agent, which installs and syncs the client: it writes what the agent leaves on a
// machine, from one JSON file (seed.json beside this file), so that each program starts in a known state:
//   <data>/agent.conf         settings of the native stand-in (ids, server address, USB devices)
//   <data>/xConfig.db         table config(section, key, value), rows written through xConfigOperation
//   <data>/des/despolicy.db   the decryption policy, in the encoding DesPolicyData reads
//   registry values           under SOFTWARE\EvleBex\NSEC (Mono keeps a registry of its own)
// <data> is <exe dir>/../../data, where the client looks. Usage: AgentSeed [seed.json]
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
        JObject seed = JObject.Parse(File.ReadAllText(seedFile));
        string data = Path.GetFullPath(Path.Combine(exeDir, "..", "..", "data"));
        Directory.CreateDirectory(Path.Combine(data, "des"));

        File.WriteAllLines(Path.Combine(data, "agent.conf"),
            ((JObject)seed["agent"]).Properties().Select(p => p.Name + "=" + Text(p.Value)));

        CreateConfigDb(Path.Combine(data, "xConfig.db"));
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
        Console.WriteLine($"seeded {data}: agent.conf, xConfig.db ({count} rows), des/despolicy.db, registry {string.Join(", ", ((JObject)seed["registry"]).Properties().Select(p => p.Name))}");
    }

    /// <summary>A new, empty xConfig.db: table config(section, key, value), one row per section and key.</summary>
    public static void CreateConfigDb(string db)
    {
        File.Delete(db);
        using (SqliteConnection connection = new SqliteConnection("Data Source=" + db))
        using (SqliteCommand command = connection.CreateCommand())
        {
            connection.Open();
            command.CommandText = "CREATE TABLE config(section TEXT NOT NULL, \"key\" TEXT NOT NULL, value TEXT, PRIMARY KEY(section, \"key\"))";
            command.ExecuteNonQuery();
        }
    }

    /// <summary>A string as it is; anything else as compact JSON.</summary>
    static string Text(JToken token)
    {
        return token.Type == JTokenType.String ? (string)token : token.ToString(Formatting.None);
    }
}
