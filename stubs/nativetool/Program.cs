// Stand-in for nativetool.exe, the agent's document scanner, which is the agent's own program and not in this
// project. It takes one argument, Base64 of the UTF-8 JSON PathParam {Path, Suffix, VerOn, VerType, IsProgress,
// IsDebug} that NSec.ScanFile StartCppScanFile / RightOperationData pass, walks every given folder (or drive root, or file)
// and prints what they read: "begin scan", one line per file that is Base64 of the UTF-8 JSON {path, FileName,
// suffix, size}, after each file a line {progress: bytes listed so far} when IsProgress is 1, then "end scan".
// Suffix entries ("*.txt", ".txt" or "txt") keep only files of those types; none keeps all. VerOn/VerType are not
// used: every file is listed and the client checks each file's encryption state itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.Script.Serialization;

namespace NativeTool
{
    internal static class Program
    {
        private static readonly JavaScriptSerializer Json = new JavaScriptSerializer();

        private static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: nativetool <Base64 of the PathParam JSON>");
                return 2;
            }
            var param = Json.Deserialize<Dictionary<string, object>>(Encoding.UTF8.GetString(Convert.FromBase64String(args[0])));
            var suffixes = List(param, "Suffix").Select(x => x.TrimStart('*', '.').ToLowerInvariant()).Where(x => x.Length > 0).ToList();
            bool progress = param.TryGetValue("IsProgress", out object p) && Convert.ToInt32(p) == 1;
            long listed = 0;
            Console.WriteLine("begin scan");
            foreach (string root in List(param, "Path"))
            {
                foreach (FileInfo file in Files(root))
                {
                    if (suffixes.Count > 0 && !suffixes.Contains(file.Extension.TrimStart('.').ToLowerInvariant()))
                        continue;
                    Print(new Dictionary<string, object> { { "path", file.FullName }, { "FileName", file.Name }, { "suffix", file.Extension }, { "size", file.Length } });
                    listed += file.Length;
                    if (progress)
                        Print(new Dictionary<string, object> { { "progress", listed } });
                }
            }
            Console.WriteLine("end scan");
            return 0;
        }

        private static IEnumerable<string> List(Dictionary<string, object> param, string key) =>
            param.TryGetValue(key, out object value) && value is IEnumerable list ? list.Cast<object>().Select(x => x.ToString()) : Enumerable.Empty<string>();

        /// <summary>The files under a folder, depth first; folders that cannot be read are passed over.</summary>
        private static IEnumerable<FileInfo> Files(string root)
        {
            if (File.Exists(root))
            {
                yield return new FileInfo(root);
                yield break;
            }
            var folders = new Stack<DirectoryInfo>();
            if (Directory.Exists(root))
                folders.Push(new DirectoryInfo(root));
            while (folders.Count > 0)
            {
                DirectoryInfo folder = folders.Pop();
                FileSystemInfo[] entries;
                try
                {
                    entries = folder.GetFileSystemInfos();
                }
                catch (Exception ex) when (ex is UnauthorizedAccessException || ex is IOException)
                {
                    continue;
                }
                foreach (FileSystemInfo entry in entries.OrderBy(x => x.Name, StringComparer.Ordinal))
                {
                    if (entry is FileInfo file)
                        yield return file;
                    else if (entry is DirectoryInfo sub && (sub.Attributes & FileAttributes.ReparsePoint) == 0)
                        folders.Push(sub);
                }
            }
        }

        private static void Print(Dictionary<string, object> line) =>
            Console.WriteLine(Convert.ToBase64String(Encoding.UTF8.GetBytes(Json.Serialize(line))));
    }
}
