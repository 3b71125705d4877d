/*
 * Normalizes an advanced-scan settings object in place before scanning. GetSettingInfo is the
 * entry point: it either replaces the paths with every ready drive root, or cleans the suffixes
 * with GetSuffix and merges nested paths with GroupPath before comparing them with the machine's
 * drive roots. Used space is summed as total minus free bytes for each drive taken, and the
 * megabyte figure is recomputed from the running byte total.
 */
using System.Collections.Generic;
using System.Linq;

namespace NSec.ScanFile.Core.AdvanceScan
{
    public class AdvanceScanData
    {

        /// <summary>
        /// 获取高级扫描设置信息（自动处理所有磁盘）
        /// </summary>
        /// <param name="setting"></param>
        /// <returns></returns>
        public static AdvanceSettingInfo GetSettingInfo(AdvanceSettingInfo setting)
        {
            // With AllDrive set, the caller's paths are discarded and suffixes are left as given
            // rather than passed through GetSuffix.
            if (setting.AllDrive)
            {
                setting.Path.Clear();
                foreach (System.IO.DriveInfo item in System.IO.DriveInfo.GetDrives())
                {
                    if (item.IsReady)
                    {
                        long usingSize = item.TotalSize - item.TotalFreeSpace;
                        setting.Path.Add(item.Name);
                        // Bytes are added onto whatever UseDriveSize already held, and the
                        // megabyte value is refreshed after each drive.
                        setting.UseDriveSize += usingSize;
                        setting.UseDriverSizeToMb = GalvaTec.Core.Core.SizeChangeData.ChangeSizeToMB(setting.UseDriveSize);

                    }
                }

            }
            else
            {
                setting.Suffix = GetSuffix(setting.Suffix);
                List<string> paths = GroupPath(setting.Path);
                // Clearing comes after GroupPath because GroupPath works on its own sorted copy;
                // Path is then rebuilt from matched drive roots followed by any other paths.
                setting.Path.Clear();

                System.IO.DriveInfo[] drives = System.IO.DriveInfo.GetDrives();
                // With nothing left after merging, Path stays empty and IsAllDrive and the size
                // fields are left unchanged.
                if (paths.Count > 0)
                {
                    foreach (System.IO.DriveInfo drive in drives)
                    {
                        // This is an exact string match against drive roots such as "C:\", so only
                        // entries written in that form count as whole drives; every one matched is
                        // taken.
                        if (paths.Contains(drive.Name))
                        {
                            long usingSize = drive.TotalSize - drive.TotalFreeSpace;
                            setting.UseDriveSize += usingSize;
                            setting.UseDriverSizeToMb = GalvaTec.Core.Core.SizeChangeData.ChangeSizeToMB(setting.UseDriveSize);
                            setting.Path.Add(drive.Name);
                            paths.Remove(drive.Name);
                        }

                    }

                    // Any leftover non-root path turns this into a folder scan: the sizes summed
                    // above are reset to 0 and the leftovers are appended after the matched roots.
                    // Example: merged paths C:\ and D:\Data give Path [C:\, D:\Data], IsAllDrive
                    // false and sizes 0.
                    if (paths.Count > 0)
                    {                 
                        setting.IsAllDrive = false;
                        setting.UseDriveSize = 0;
                        setting.UseDriverSizeToMb = 0;

                        foreach (string item in paths)
                        {
                            setting.Path.Add(item);
                        }
                    }
                    else
                    {
                        // Every entry was a drive root, so the summed sizes are kept.
                        setting.IsAllDrive = true;

                    }
                }
            }

            return setting;
        }

        /// <summary>
        /// 过滤后缀
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private static List<string> GetSuffix(List<string> data)
        {
            // Each non-empty entry is split on semicolons and empty pieces are dropped, with no
            // trimming or duplicate removal; for example ["doc;xls;", "", "pdf"] gives ["doc",
            // "xls", "pdf"].
            List<string> suffixs = new List<string>();

            if (data.Count > 0)
            {
                foreach (string item in data)
                {
                    if (!string.IsNullOrEmpty(item))
                    {
                        string[] list = item.Split(';');

                        foreach (string suffix in list)
                        {
                            if (!string.IsNullOrEmpty(suffix))
                            {
                                suffixs.Add(suffix);
                            }
                        }
                    }
                }
            }

            return suffixs;
        }

        /// <summary>
        /// 过滤剩余路径
        /// </summary>
        /// <param name="paths"></param>
        /// <returns></returns>
        private static List<string> GetPath(List<string> paths)
        {
            //排序
            paths = paths.OrderBy(x => x).ToList();

            string dir = $"{System.IO.Path.DirectorySeparatorChar}";

            // 用于存储处理后的有效路径
            var resultPaths = new HashSet<string>();

            foreach (var path in paths)
            {
                //添加/
                var pathWithSeparator = path.EndsWith(dir) ? path : path + dir;

                //最近路径查询
                string pcurr = resultPaths.FirstOrDefault(it =>
                {
                    return it.StartsWith(pathWithSeparator) || pathWithSeparator.StartsWith(it);
                });

                if (pcurr == null)
                {
                    //无最近路径,加入扫描路径
                    resultPaths.Add(pathWithSeparator);
                }
                else if (pcurr.Length > path.Length)
                {
                    //有最近路径,且该路径大于添加的路径,更新路径
                    resultPaths.Remove(pcurr);
                    resultPaths.Add(pathWithSeparator);

                }

            }



            return resultPaths.ToList();
        }

        /// <summary>
        /// 归并同路径
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private static List<string> GroupPath(List<string> data)
        {
            // Keeps only the outermost of nested paths. Each pass keeps the first entry of the
            // sorted list in its original text and removes every entry whose full path, lowercased
            // and ending in a separator, starts with that entry's; the entry matches itself, so
            // the list shrinks every pass and the loop ends.
            var resutpath = new HashSet<string>();
            //排序
            var resdata = data.OrderBy(x => x).ToList();

            while (resdata.Count > 0)
            {

                string pitem = resdata[0];
                resutpath.Add(pitem);

                char sep = System.IO.Path.DirectorySeparatorChar;

                // The appended separator keeps C:\Data from absorbing C:\Data2 while still
                // absorbing C:\Data\Sub. Example: [D:\X, C:\A\B, C:\A] sorts to C:\A, C:\A\B,
                // D:\X; the first pass keeps C:\A and drops both C: entries, and the second keeps
                // D:\X.
                resdata = resdata.Except(resdata.Where(
                  p => System.IO.Path.GetFullPath($"{p}{sep}").ToLower().StartsWith(
                  System.IO.Path.GetFullPath($"{pitem}{sep}").ToLower()
                  ))).ToList();

            }

            return resutpath.ToList();

        }

    }
}
