/*
 * Deletes SQLite.Interop.dll from the application startup folder, but only when an
 * x86\SQLite.Interop.dll also exists there. If either file is missing, nothing is touched, and a
 * failed delete is logged rather than thrown.
 */
using System;
using System.IO;
using GalvaTec.Core.Common;

namespace GalvaTec.Core.Core
{
    public class DeleteSqliteFile
    {
        public static void DeleteFile()
        {
            string appStartPath = System.Windows.Forms.Application.StartupPath;
            //sqlite 当前64位的软件目录存大的SQLite.Interop.dll文件
            string path = Path.Combine(appStartPath, "SQLite.Interop.dll");
            //新版本的bin目录才要删除的sqlite.interop.dll文件及目录
            string path2 = Path.Combine(appStartPath, "x86", "SQLite.Interop.dll");
            try
            {
                if (File.Exists(path2) && File.Exists(path))
                {
                    File.Delete(path);
                }
            }
            catch (Exception ex)
            {
                ClientLogger.Log(NSEC.Util.LOG_LEVEL.ERR, "DELETE_OLD_SQLITE_ERROR!!" + path + "!!" + ex.Message);
            }
        }
    }
}
