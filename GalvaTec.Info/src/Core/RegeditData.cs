using Microsoft.Win32;
using GalvaTec.Info.Core.Leave;
using NSEC.Util;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace GalvaTec.Info.Core
{
    public class RegeditData
    {
        /// <summary>
        /// 获取用户选择的文件
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        public static List<SelectPath> GetPath(string guid)
        {
            List<SelectPath> strdata = new List<SelectPath>();
            string key = @"SOFTWARE\EvleBex\NSEC\TmpDeApp";
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(key);

            if (rk != null)
            {

                //获取该项下所有值的名称  
                string[] sKeyName = rk.GetValueNames();
                foreach (string name in sKeyName)
                {
                    if (name.Equals(guid))
                    {
                        string value = rk.GetValue(guid).ToString();
                        if (!string.IsNullOrEmpty(value))
                        {
                            try
                            {
                                strdata = JsonConvert.DeserializeObject<List<SelectPath>>(value);
                                try
                                {
                                    //删除已经获取的数据
                                    DeletePath(guid);
                                }
                                catch (Exception ex)
                                {
                                    Logger.Log(LOG_LEVEL.ERROR, "DELETE_REGEDIT_VALUE" + ex.Message);
                                }
                            }
                            catch
                            {

                            }
                        }

                    }
                }
            }
            return strdata;
        }

        /// <summary>
        /// 获取完参数后删除改键值
        /// </summary>
        /// <param name="regeditId"></param>
        public static void DeletePath(string regeditId)
        {
            //自定义注册表路径
            string strRegPath = @"SOFTWARE\EvleBex\NSEC\TmpDeApp";
            try
            {
                //指定注册表路径
                RegistryKey CurrentUser = Registry.CurrentUser;

                //在当前的注册表下查找“一个路径------strRegPath”
                RegistryKey myKey = CurrentUser.OpenSubKey(strRegPath, true);

                if (myKey != null)
                {
                    //获取该项下所有值的名称  
                    string[] sKeyName = myKey.GetValueNames();
                    foreach (string name in sKeyName)
                    {
                        if (name.Equals(regeditId))
                        {
                            myKey.DeleteValue(name);//删除该值
                            break;
                        }
                    }
                    myKey.Close();//关闭删除操作的节点
                }
                CurrentUser.Close();//关闭操作的注册表(很重要)
            }
            catch
            {
            }
        }

        /// <summary>
        /// 设置特勤接收邮箱
        /// </summary>
        /// <param name="value"></param>
        public static void SetLocalEmail(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                try
                {
                    string key = @"SOFTWARE\EvleBex\NSEC\DES";
                    var view = Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32;
                    RegistryKey machineKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view);
                    RegistryKey rk = machineKey.OpenSubKey(key, true);
                    if (rk != null)
                    {
                        rk.SetValue("MailReceive", value);
                        rk.Close();
                    }
                    machineKey.Close();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 设置邮箱配置
        /// </summary>
        /// <param name="value"></param>
        public static void SetMailConfig(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                try
                {
                    string key = @"SOFTWARE\EvleBex\NSEC\DES";
                    var view = Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32;
                    RegistryKey machineKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view);
                    RegistryKey rk = machineKey.OpenSubKey(key, true);
                    if (rk != null)
                    {
                        rk.SetValue("MailConfig", value);
                        rk.Close();
                    }
                    machineKey.Close();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 获取离网申请的过期时间数据
        /// </summary>
        /// <returns></returns>
        public static List<LeaveNetworkOffsetTimeModel> GetRegeditData()
        {
            List<LeaveNetworkOffsetTimeModel> strdata = new List<LeaveNetworkOffsetTimeModel>();
            try
            {
                string value = GetRegeditDESValue(DesName.OffNetSubmitData);
                if (!string.IsNullOrEmpty(value))
                {
                    strdata = JsonConvert.DeserializeObject<List<LeaveNetworkOffsetTimeModel>>(value);
                }
            }
            catch
            {
            }
            return strdata;
        }

        /// <summary>
        ///  设置离网申请的过期时间数据
        /// </summary>
        /// <param name="info"></param>
        public static bool SetRegeditData(List<LeaveNetworkOffsetTimeModel> info)
        {
            bool success = false;
            string value = JsonConvert.SerializeObject(info, new JsonSerializerSettings()
            {
                DateFormatString = "yyyy-MM-dd HH:mm:ss"
            });
            if (!string.IsNullOrEmpty(value))
            {
                try
                {
                    string key = @"SOFTWARE\EvleBex\NSEC\DES";
                    var view = Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32;
                    RegistryKey machineKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view);
                    RegistryKey rk = machineKey.OpenSubKey(key, true);
                    if (rk != null)
                    {
                        rk.SetValue("OffNetSubmitData", value);
                        rk.Close();
                    }
                    machineKey.Close();
                }
                catch
                {
                }
            }
            return success;
        }

        /// <summary>
        /// 获取是否为离线状态 
        /// </summary>
        /// <returns></returns>
        public static bool GetOffLineState()
        {
            bool offlineState = false;
            try
            {
                string key = @"SOFTWARE\EvleBex\NSEC";
                var machineKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32);
                RegistryKey rk = machineKey.OpenSubKey(key);
                if (rk != null)
                {
                    //获取该项下所有值的名称  
                    string[] sKeyName = rk.GetValueNames();
                    foreach (string name in sKeyName)
                    {
                        if (name.Equals("OnlineState"))
                        {
                            offlineState = Convert.ToInt32(rk.GetValue("OnlineState")) == 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(LOG_LEVEL.DEBUG, "GETONLINESTATE_ERROR" + ex.Message);
            }
            return offlineState;
        }

        /// <summary>
        /// 离线状态是否申请过特勤
        /// </summary>
        /// <param name="id"></param>
        public static bool SetCreateMark(string id)
        {
            bool success = false;
            List<string> createMark = GetCreateMark();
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
                    string key = @"SOFTWARE\EvleBex\NSEC\DES";
                    var view = Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32;
                    RegistryKey machineKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view);
                    RegistryKey rk = machineKey.OpenSubKey(key, true);
                    if (rk != null)
                    {
                        rk.SetValue(DesName.CreatePacketMark.ToString(), value);
                        rk.Close();
                    }
                    machineKey.Close();
                    success = true;
                }
                catch
                {
                    success = false;
                }
            }
            return success;
        }


        public static List<string> GetCreateMark()
        {
            var list = new List<string>();
            string value = GetRegeditDESValue(DesName.CreatePacketMark);
            if (!string.IsNullOrEmpty(value))
            {
                try
                {
                    list = JsonConvert.DeserializeObject<List<string>>(value);
                }
                catch { }

            }
            return list;
        }

        /// <summary>
        /// 获取注册表键值
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetRegeditDESValue(DesName key)
        {
            string strdata = string.Empty;
            try
            {
                string path = @"SOFTWARE\EvleBex\NSEC\DES";
                string keyName = key.ToString();
                var machineKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32);
                RegistryKey rk = machineKey.OpenSubKey(path);
                if (rk != null)
                {
                    //获取该项下所有值的名称  
                    string[] sKeyName = rk.GetValueNames();
                    foreach (string name in sKeyName)
                    {
                        if (name.Equals(keyName))
                        {
                            strdata = rk.GetValue(keyName).ToString();
                        }
                    }
                    rk.Close();//关闭操作的注册表(很重要)
                }
                machineKey.Close();
            }
            catch (Exception ex)
            {
                Logger.Log(LOG_LEVEL.ERROR, key.ToString() + "!!" + ex.Message);
            }
            return strdata;
        }


    }
}
