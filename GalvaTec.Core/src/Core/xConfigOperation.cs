/*
 * Reads, writes and deletes rows of a config table in a SQLite file at data/xConfig.db, two
 * directories above the running assembly. Section names from callers are first mapped through a
 * native call that also takes the XConfigType, so callers pass logical names such as Global. The
 * file path is resolved once and cached in _xConfigFile, while each call opens and disposes its
 * own connection. Reads log errors and leave the ref value untouched. Writes go through
 * ExcuteSQLite, which returns the rows affected or -1.
 */
using Microsoft.Data.Sqlite;
using GalvaTec.Core.Common;
using NSEC.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace GalvaTec.Core.Core
{
    public class xConfigOperation
    {
        /// <summary>
        /// Stays empty until GetxConfigFile succeeds and is reused after that. The File.Exists
        /// checks catch a file deleted later.
        /// </summary>
        private static string _xConfigFile = "";

        /// <summary>
        /// value is overwritten only when a matching row is found, so what the caller sets
        /// beforehand acts as the default.
        /// </summary>
        public static void GetxConfig(string section, string key, ref string value, XConfigType type)
        {
            if (string.IsNullOrEmpty(_xConfigFile))
            {
                if (!GetxConfigFile())
                {
                    ClientLogger.Log(LOG_LEVEL.ERROR, "xConfig_NOT_EXITS!!" + _xConfigFile);
                    return;
                }
            }

            if (!File.Exists(_xConfigFile))
            {
                ClientLogger.Log(LOG_LEVEL.ERROR, "xConfig_NOT_EXITS!!" + _xConfigFile);
                return;
            }

            // If the native mapping throws, the section becomes an empty string and the query
            // looks up that empty section instead.
            section = xConfig_GetSectionName(section, (int)type);

            SqliteConnection SQLITECONNECTION = new SqliteConnection(string.Format("DataSource = {0};", _xConfigFile));
            SqliteCommand command = new SqliteCommand();
            try
            {
                // The key column is double-quoted because KEY is an SQLite keyword. Values are
                // bound as parameters rather than spliced into the text.
                const string SQLCOMMAND = "SELECT * FROM config WHERE section = @section AND \"key\" = @key;";
                command.CommandText = SQLCOMMAND;
                command.Connection = SQLITECONNECTION;
                SQLITECONNECTION.Open();

                command.Parameters.AddWithValue("@section", section);
                command.Parameters.AddWithValue("@key", key);

                SqliteDataReader ReadData = command.ExecuteReader();
                // If several rows match, the last one read is the value kept.
                while (ReadData.Read())
                {
                    value = ReadData["value"].ToString();
                }
                ReadData.Close();
                return;

            }
            catch (Exception ex)
            {
                ClientLogger.Log(LOG_LEVEL.ERROR, "SELECT_xCONFIG_ERROR!!" + string.Format("{0}-{1}_{2}", section, key, value) + "!!" + ex.Message);
            }
            finally
            {
                command.Dispose();
                SQLITECONNECTION.Close();
                SQLITECONNECTION.Dispose();
            }

            return;
        }

        private static string xConfig_GetSectionName(string section, int type)
        {
            string retSection = string.Empty;
            try
            {
                // The mapped name comes back through a buffer of 1024 capacity. Any exception is
                // logged and yields an empty string.
                StringBuilder buf = new StringBuilder(1024);
                NativeMethod.xConfig_GetSectionName(section, type, buf);
                retSection = buf.ToString();
            }
            catch (Exception ex)
            {
                ClientLogger.Log(LOG_LEVEL.ERROR, "xConfig_GetSectionName_ERROR" + ex.Message);
            }
            return retSection;
        }

        private static bool GetxConfigFile()
        {
            // Walks up two levels from the assembly folder: C:\App\bin\x64\core.dll gives
            // C:\App\bin\x64, then C:\App\bin, then C:\App, and finally C:\App\data\xConfig.db.
            string curpath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            if (curpath == null)
            { return false; }
            DirectoryInfo curdir = new DirectoryInfo(curpath);
            DirectoryInfo curparent = curdir.Parent;
            if (curparent == null)
            { return false; }
            DirectoryInfo parent = curparent.Parent;

            if (parent == null)
                return false;

            string realPath = Path.Combine(parent.FullName, "data", "xConfig.db");
            if (!File.Exists(realPath))
            {
                // Nothing is cached on failure, so the next call searches again.
                return false;
            }

            _xConfigFile = realPath;

            return true;
        }
        public static bool DelConfig(string section, string key, XConfigType type)
        {
            string SQLCOMMAND = "DELETE FROM config WHERE section = @section AND \"key\" = @key;";
            List<ConfigInfo> data = new List<ConfigInfo>();
            // No value is set, so no @value parameter is bound; the DELETE does not use one.
            ConfigInfo info = new ConfigInfo();
            info.section = section;
            info.key = key;
            info.type = type;
            data.Add(info);
            // ExcuteSQLite returns the rows affected, so deleting a row that doesn't exist returns
            // 0 and still counts as success. Only a connection failure (-1) returns false.
            return ExcuteSQLite(SQLCOMMAND, data) >= 0;
        }

        /// <summary>
        /// 设置xConfig
        /// </summary>
        public static void SetxConfig(string section, string key, string value, XConfigType type)
        {
            // REPLACE deletes any row that clashes on a unique constraint of the table and inserts
            // the new one; with no clash it simply inserts.
            string SQLCOMMAND = "replace into config(`section`, `key`, `value`) values(@section, @key, @value)";
            List<ConfigInfo> data = new List<ConfigInfo>();
            ConfigInfo info = new ConfigInfo();
            info.section = section;
            info.key = key;
            info.value = value;
            info.type = type;
            data.Add(info);
            // The result is discarded, so a failed write shows up only in the log.
            ExcuteSQLite(SQLCOMMAND, data);
        }

        /// <summary>
        /// Writes each item over one connection. The caller's list is emptied as a side effect,
        /// because ExcuteSQLite removes every item after handling it.
        /// </summary>
        public static void SetxConfig(List<ConfigInfo> data)
        {
            string SQLCOMMAND = "replace into config(`section`, `key`, `value`) values(@section, @key, @value)";
            ExcuteSQLite(SQLCOMMAND, data);
        }

        /// <summary>
        /// Returns -1 when the file cannot be found or the connection fails, and otherwise the sum
        /// of rows affected. A failing item is logged, adds nothing, and the loop goes on. For
        /// example, three writes where the second throws and the others change one row each return
        /// 2.
        /// </summary>
        private static int ExcuteSQLite(string sql, List<ConfigInfo> data)
        {
            int retVal = -1;

            if (string.IsNullOrEmpty(_xConfigFile))
            {
                if (!GetxConfigFile())
                {
                    return retVal;
                }
            }

            if (!File.Exists(_xConfigFile))
            {
                return retVal;
            }

            SqliteConnection SQLITECONNECTION = new SqliteConnection(string.Format("DataSource = {0};", _xConfigFile));
            SqliteCommand command = new SqliteCommand();
            try
            {
                command.CommandText = sql;
                command.Connection = SQLITECONNECTION;
                SQLITECONNECTION.Open();
                // Once the connection is open the result is at least 0, even if every item fails.
                retVal = 0;

                // Items are walked from the end so RemoveAt(i) does not shift the indexes still to
                // be visited. Each item binds its own parameters.
                for (int i = (data.Count - 1); i >= 0; i--)
                {
                    // The section is mapped per item because each item carries its own
                    // XConfigType.
                    string section = xConfig_GetSectionName(data[i].section, (int)data[i].type);
                    try
                    {
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@section", section);
                        command.Parameters.AddWithValue("@key", data[i].key);
                        // An empty value adds no @value parameter, so a write with an empty value
                        // fails and is logged.
                        if (!string.IsNullOrEmpty(data[i].value))
                        {
                            command.Parameters.AddWithValue("@value", data[i].value);
                        }
                        retVal += command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        ClientLogger.Log(LOG_LEVEL.ERROR, "ExcuteSQLiteite_ERROR!!" + sql + "!!" + string.Format("{0}-{1}_{2}", section, data[i].key, data[i].value) + "!!" + ex.Message);
                    }
                    // Each item is removed whether its write succeeded or failed.
                    data.RemoveAt(i);
                }
            }
            catch (Exception ex)
            {
                ClientLogger.Log(LOG_LEVEL.ERROR, "ExcuteSQLiteite_CONN_ERROR!!" + sql + "!!" + ex.Message);
            }
            finally
            {
                command.Dispose();
                SQLITECONNECTION.Close();
                SQLITECONNECTION.Dispose();
            }

            return retVal;
        }
    }

    public class ConfigInfo
    {
        public string section { get; set; }
        public string key { get; set; }
        public string value { get; set; }
        /// <summary>
        /// An item whose type is never set goes to the Global store.
        /// </summary>
        public XConfigType type { get; set; } = XConfigType.xConfig_Global;
    }
}
