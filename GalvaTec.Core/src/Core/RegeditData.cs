/*
 * Reads and writes the client's settings in the Windows registry. GetPath and DeletePath work on a
 * temporary key under the current user, while the other writers and readers work on the
 * machine-wide key. They open it with the 64-bit view on a 64-bit OS, so a 32-bit process reaches
 * the same key a 64-bit one would. GetPath consumes its entry: after a successful parse it calls
 * DeletePath, so a second read for the same guid comes back empty. SetCreateMark builds on
 * GetCreateMark, which reads through RegistryValueData. Failures are mostly swallowed or only
 * logged, and callers get a default instead: an empty list, false or an empty string.
 */
using Microsoft.Win32;
using GalvaTec.Core.Common;
using Newtonsoft.Json;
using NSEC.Util;
using System;
using System.Collections.Generic;

namespace GalvaTec.Core.Core
{
    public class RegeditData
    {
        /// <summary>
        /// Finds the value whose name equals guid exactly (ordinal, case-sensitive) and parses its
        /// JSON as a list of SelectPath. It returns an empty list when the key or value is missing
        /// or the text is empty. When the JSON can't be parsed, the exception is swallowed, the
        /// value stays in the registry and the list stays empty. A stored JSON null yields null
        /// from DeserializeObject instead of an empty list.
        /// </summary>
        public static List<SelectPath> GetPath(string guid)
        {
            List<SelectPath> list = new List<SelectPath>();
            string relativePath = "SOFTWARE\\EvleBex\\NSEC\\TmpDeApp";
            RegistryKey reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(relativePath);
            if (reg != null)
                foreach (string command in reg.GetValueNames())
                    if (command.Equals(guid))
                    {
                        // The name came from GetValueNames, so the value exists here; a non-string
                        // value becomes its ToString text.
                        string value = reg.GetValue(guid).ToString();
                        if (!string.IsNullOrEmpty(value))
                            try
                            {
                                list = JsonConvert.DeserializeObject<List<SelectPath>>(value);
                                // The delete has its own try, so a failed delete is only logged
                                // and the parsed list is still returned.
                                try
                                {
                                    //最后在客户端保存后删除值
                                    DeletePath(guid);
                                }
                                catch (Exception ex)
                                {
                                    ClientLogger.Log(LOG_LEVEL.ERROR, "DELETE_REGEDIT_VALUE" + ex.Message);
                                }
                            }
                            catch
                            {
                            }
                    }
            return list;
        }
        /// <summary>
        /// Opens the temporary key writable and removes only the first value whose name matches
        /// exactly. It does nothing if no value matches, and swallows every exception, such as a
        /// denied write.
        /// </summary>
        public static void DeletePath(string regeditId)
        {
            string relativePath = "SOFTWARE\\EvleBex\\NSEC\\TmpDeApp";
            RegistryKey registry = Microsoft.Win32.Registry.CurrentUser;
            try
            {
                //参数代表是否重写
                RegistryKey reg = registry.OpenSubKey(relativePath, true);
                if (reg != null)
                {
                    foreach (string command in reg.GetValueNames())
                    {
                        if (command.Equals(regeditId))
                        {
                            reg.DeleteValue(command);
                            break;
                        }
                    }
                    reg.Close();
                }
                registry.Close();
            }
            catch
            {
            }

        }

        /// <summary>
        /// Writes MailReceive only when value is non-empty and the machine-wide key already exists,
        /// since OpenSubKey does not create it. A failing write throws inside the try and is
        /// dropped silently.
        /// </summary>
        public static void SetLocalEmail(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                try
                {
                    string keyStr = "SOFTWARE\\EvleBex\\NSEC\\DES";
                    RegistryKey localmachkey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine,
                                        (Environment.Is64BitOperatingSystem) ?
                                        RegistryView.Registry64 :
                                        RegistryView.Registry32);
                    RegistryKey reg = localmachkey.OpenSubKey(keyStr, true);
                    if (reg != null)
                    {
                        reg.SetValue("MailReceive", value);
                        reg.Close();
                    }
                    localmachkey.Close();
                }
                catch
                {
                }
            }

        }

        /// <summary>
        /// True when the value was written (the DES key exists and can be written).
        /// </summary>
        public static bool SetMailConfig(string value)
        {
            bool result = false;
            // A null or empty value returns false without touching the registry.
            if (!string.IsNullOrEmpty(value))
            {
                try
                {
                    string keyStr = "SOFTWARE\\EvleBex\\NSEC\\DES";
                    RegistryKey localmachkey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine,
                                        (Environment.Is64BitOperatingSystem) ?
                                        RegistryView.Registry64 :
                                        RegistryView.Registry32);
                    RegistryKey reg = localmachkey.OpenSubKey(keyStr, true);
                    if (reg != null)
                    {
                        reg.SetValue("MailConfig", value);
                        reg.Close();
                        result = true;
                    }
                    localmachkey.Close();
                }
                catch
                {
                }
            }
            return result;
        }

        /// <summary>
        /// Returns true only when OnlineState exists and converts to 0. For example, "0" gives true
        /// and 1 gives false. A missing key or value gives false. Text that Convert.ToInt32 can't
        /// parse throws, is logged at WARN, and also gives false.
        /// </summary>
        public static bool GetOffLineState()
        {
            bool result = false;
            try
            {
                string keyStr = "SOFTWARE\\EvleBex\\NSEC";
                RegistryKey localmachkey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine,
                                        (Environment.Is64BitOperatingSystem) ?
                                        RegistryView.Registry64 :
                                        RegistryView.Registry32);
                RegistryKey reg = localmachkey.OpenSubKey(keyStr);
                if (reg != null)
                {
                    foreach (string command in reg.GetValueNames())
                    {
                        if (command.Equals("OnlineState"))
                        {
                            result = Convert.ToInt32(reg.GetValue("OnlineState")) == 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClientLogger.Log(LOG_LEVEL.WARN, "GETONLINESTATE_ERROR" + ex.Message);
            }
            return result;
        }
        /// <summary>
        /// Thin pass-through, so the rest of the code reads these values through one entry point.
        /// </summary>
        public static string GetRegeditDESValue(DesName key)
        {
            return RegistryValueData.GetRegeditDESValue(key);
        }
        /// <summary>
        /// 设置申请过的密钥id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool SetCreateMark(string id)
        {
            bool result = false;
            // Reads the stored id list first, so an id already present returns true with no write.
            // Otherwise the id is appended and the whole list is written back. For example, stored
            // ["a"] plus id "b" writes ["a","b"].
            var createMark = GetCreateMark();
            if (createMark.Contains(id))
            {
                return true;
            }
            createMark.Add(id);
            string value = JsonConvert.SerializeObject(createMark);
            if (!string.IsNullOrEmpty(value))
            {
                try
                {
                    string keyStr = "SOFTWARE\\EvleBex\\NSEC\\DES";
                    RegistryKey localmachkey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine,
                                        (Environment.Is64BitOperatingSystem) ?
                                        RegistryView.Registry64 :
                                        RegistryView.Registry32);
                    RegistryKey reg = localmachkey.OpenSubKey(keyStr, true);
                    if (reg != null)
                    {
                        // The value name is the enum member's text, the same member GetCreateMark
                        // reads, so the two stay in step.
                        reg.SetValue(DesName.CreatePacketMark.ToString(), value);
                        reg.Close();
                    }
                    localmachkey.Close();
                    result = true;
                }
                catch
                {
                    result = false;
                }
            }
            return result;
        }
        /// <summary>
        /// 获取申请过的员工申请密钥id
        /// </summary>
        /// <returns></returns>
        public static List<string> GetCreateMark()
        {
            List<string> list = new List<string>();
            // An empty value or unparsable JSON leaves the empty list, so callers get no ids
            // instead of an exception.
            string value = GetRegeditDESValue(DesName.CreatePacketMark);
            if (!string.IsNullOrEmpty(value))
            {
                try
                {
                    list = JsonConvert.DeserializeObject<List<string>>(value);
                }
                catch
                {
                }
            }
            return list;
        }

        /// <summary>
        /// 员工信息更新
        /// </summary>
        /// <param name="value"></param>
        public static void SetMemberUpdate(string value)
        {
            try
            {
                //读取注册表
                string keyStr = string.Format("SOFTWARE\\EvleBex\\NSEC\\PolicyInfo\\{0}", UidData.GetInstance().ServerIp);
                RegistryKey localmachkey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine,
                                    (Environment.Is64BitOperatingSystem) ?
                                    RegistryView.Registry64 :
                                    RegistryView.Registry32);
                RegistryKey reg = localmachkey.OpenSubKey(keyStr, true);
                if (reg != null)
                {
                    reg.SetValue("MemberInformationForceUpdate", value);
                    reg.Close();
                }
                localmachkey.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 获取801端口
        /// </summary>
        /// <returns></returns>
        public static string GetAuth801Port()
        {
            // Returns that one port value as text, or an empty string if it is missing; a failure
            // is logged at WARN.
            string result = string.Empty;
            try
            {
                string keyStr = "SOFTWARE\\EvleBex\\NSEC";
                RegistryKey localmachkey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine,
                                        (Environment.Is64BitOperatingSystem) ?
                                        RegistryView.Registry64 :
                                        RegistryView.Registry32);
                RegistryKey reg = localmachkey.OpenSubKey(keyStr);
                if (reg != null)
                {
                    foreach (string command in reg.GetValueNames())
                    {
                        if (command.Equals("MongooseServerPort"))
                        {
                            result = reg.GetValue("MongooseServerPort").ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClientLogger.Log(LOG_LEVEL.WARN, "GETMongooseServerPort_ERROR" + ex.Message);
            }
            return result;
        }
    }

    /// <summary>
    /// Shape of each entry in the JSON array GetPath reads; only the file member is bound.
    /// </summary>
    public class SelectPath
    {
        public string file
        {
            get;
            set;
        }
    }
}
