// Stand-in for the management server's software store (the app store's catalogue): the apps of seed.json's "apps"
// (their files and icons in the file store) and its categories ("app_types": dic_name, des, the type names they group).
// An app's size and update time are its file's.
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

public class AppStore
{
    readonly JArray apps, types;
    readonly Store store;

    public AppStore(string seedFile, Store store)
    {
        JObject seed = JObject.Parse(System.IO.File.ReadAllText(seedFile));
        apps = (JArray)seed["apps"] ?? new JArray();
        types = (JArray)seed["app_types"] ?? new JArray();
        this.store = store;
    }

    // tbl_software_store rows whose name holds name and whose type is type_name (either empty: any).
    public JArray List(string name, string type) => new JArray(apps.Where(a => ((string)a["name"]).IndexOf(name ?? "", StringComparison.OrdinalIgnoreCase) >= 0
        && (string.IsNullOrEmpty(type) || (string)a["type_name"] == type)).Select(a =>
    {
        FileInfo file = new FileInfo(store.FilePath((string)a["upload_file_name"]));
        JObject row = (JObject)a.DeepClone();
        row["size"] = file.Exists ? file.Length : 0;
        row["update_time"] = file.Exists ? file.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss") : null;
        return row;
    }));

    public JArray Types() => types;

    // The app's file ("upload_file_name") or icon ("icon").
    public FileInfo File(string id, string key)
    {
        JToken app = apps.FirstOrDefault(a => (string)a["id"] == id) ?? throw new Fail(404, "no such app");
        FileInfo file = new FileInfo(store.FilePath((string)app[key]));
        return file.Exists ? file : throw new Fail(404, "no such file");
    }
}
