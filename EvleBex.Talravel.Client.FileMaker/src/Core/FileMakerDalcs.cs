/*
 * Reads a JSON list of selected paths stored under a GUID-named value in a current-user registry
 * key, and deletes that value once it parses. Reads a file's modify time as text through the
 * native helper. Posts a file-out request's settings and files as multipart form data to the
 * server's file-out flow endpoint. Failures are swallowed or logged rather than thrown, so callers
 * get an empty list, an empty string or a completed task.
 */
using GalvaTec.Core.Core;
using GalvaTec.Info.Core.FileOut;
using Microsoft.Win32;
using Newtonsoft.Json;
using NSEC.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Web;

namespace EvleBex.Talravel.Client.FileMaker.Core
{
  class FileMakerDalcs
  {
    /// <summary>
    /// 获得注册表里的文件夹所在路径
    /// </summary>
    /// <param name="guid">GUID</param>
    public static List<SelectPath> GetPath(string guid)
    {
      // Stays empty when the key or the value is absent, the value is empty, or parsing throws.
      List<SelectPath> ret = new List<SelectPath>();
      string subKey = @"SOFTWARE\EvleBex\NSEC\TmpDeApp";
      // Opened read-only; DeletePath opens its own writable handle to remove the value.
      RegistryKey software = Registry.CurrentUser.OpenSubKey(subKey);
      if (software != null)
      {
        // Names are matched with ordinal, case-sensitive Equals.
        foreach (string keyName in software.GetValueNames())
        {
          //遍历注册表里所有的项，查找与GUID一致的项名
          if (keyName.Equals(guid))
          {
            //对应路径化为SelectPath
            string name = software.GetValue(guid).ToString();
            if (!string.IsNullOrEmpty(name))
            {
              try
              {
                // The value acts as a one-shot hand-off. It is deleted only after deserialization
                // succeeds, so a value that fails to parse stays in the registry.
                ret = JsonConvert.DeserializeObject<List<SelectPath>>(name);
                DeletePath(guid);
              }
              catch { }
            }
          }
        }
      }
      return ret;
    }

    /// <summary>
    /// 删除注册表里的记录
    /// </summary>
    /// <param name="regeditId">GUID</param>
    private static void DeletePath(string regeditId)
    {
      string subKey = @"SOFTWARE\EvleBex\NSEC\TmpDeApp";
      RegistryKey hasKey = Registry.CurrentUser;
      try
      {
        // The second argument true requests write access, which DeleteValue needs.
        RegistryKey key = hasKey.OpenSubKey(subKey, true);
        if (key != null)
        {
          foreach (string name in key.GetValueNames())
          {
            if (name.Equals(regeditId))
            {
              key.DeleteValue(name);
              // Value names are unique within a key, so the first match is the only one.
              break;
            }
          }
          key.Close();
        }
        hasKey.Close();
      }
      catch { }
    }

    /// <summary>
    /// 获得文件的修改时间
    /// </summary>
    /// <param name="filename">文件名</param>
    internal static string GetFileModifyTime(string filename)
    {
      try
      {
        if (File.Exists(filename))
        {
          // Each buffer holds up to 64 UTF-16 characters of time text written by the native call.
          byte[] outCreation = new byte[128], outLastAccess = new byte[128], outModify = new byte[128];
          CommonUtilcs.GetFileTime(filename, outCreation, outLastAccess, outModify);
          // Trailing zero padding becomes NUL characters, which are trimmed. For example, a
          // 19-character time uses 38 bytes, and the remaining 90 bytes decode to 45 NULs that
          // TrimEnd removes.
          return Encoding.Unicode.GetString(outModify).TrimEnd((char)0);
        }
      }
      catch { }
      return "";
    }

    /// <summary>
    /// 文出日志上传
    /// </summary>
    internal static async Task UploadLog(FileMakerModel data)
    {
      // Sends the settings as text parts. Optional parts are added only when their switch is 1 or
      // their text is present, and flow_id and upload_type are fixed values.
      var client = new HttpClient();
      var content = new MultipartFormDataContent();
      content.Add(new StringContent(data.Title), "title");
      content.Add(new StringContent(BasicInfo.GetInstance().Uid), "uid");
      // The Sid is sent only when the agent knows it.
      if (BasicInfo.GetInstance().Sid != null)
      {
        content.Add(new StringContent(BasicInfo.GetInstance().Sid), "sid");
      }
      content.Add(new StringContent("-"), "flow_id");
      content.Add(new StringContent(data.TaskID), "task_id");
      content.Add(new StringContent(data.PermissonShow.ToString()), "is_permisson_show");
      if (!string.IsNullOrEmpty(data.Des))
      {
        content.Add(new StringContent(data.Des), "description");
      }
      content.Add(new StringContent(data.Psw), "password");
      content.Add(new StringContent(data.Print.ToString()), "is_print");
      content.Add(new StringContent(data.CheckTimes.ToString()), "is_open_num");
      content.Add(new StringContent(data.OpenTimes.ToString()), "open_num");
      content.Add(new StringContent(data.CheckDay.ToString()), "is_open_time");
      // The open window is sent only when CheckDay is exactly 1; any other value sends the flag
      // alone.
      if (data.CheckDay == 1)
      {
        content.Add(new StringContent(data.DayStart), "open_start_time");
        content.Add(new StringContent(data.DayEnd), "open_end_time");
      }
      content.Add(new StringContent(data.ScreenShot.ToString()), "is_screenshot");
      content.Add(new StringContent(data.Clipboard.ToString()), "is_clipboard");
      content.Add(new StringContent(data.Watermark.ToString()), "is_watermark");
      if (data.Watermark == 1)
      {
        content.Add(new StringContent(data.WatermarkPara), "watermark_json");
      }
      content.Add(new StringContent(data.NetVerification.ToString()), "is_network_check");
      content.Add(new StringContent(data.BindComputer.ToString()), "is_bind_computer");
      content.Add(new StringContent("0"), "upload_type");
      if (data.BindComputer == 1)
      {
        content.Add(new StringContent(data.BindCheckPara), "bind_computer_code");
      }
      foreach (PackFileModel file in data.Files)
      {
        string strfile = string.Empty;
        try
        {
          //获取文件名
          strfile = new FileInfo(file.filename).Name;
          if (string.IsNullOrEmpty(strfile))
          {
            continue;
          }
          // Each file adds a matching pair of parts: its content under "files", named by the
          // URL-encoded file name, and its URL-encoded full path under "original_filepaths". A
          // file that cannot be opened is logged and contributes neither part.
          content.Add(new StreamContent(File.OpenRead(file.filename)), "files", HttpUtility.UrlEncode(strfile));
          content.Add(new StringContent(HttpUtility.UrlEncode(file.filename)), "original_filepaths");
        }
        catch (Exception e)
        {
          Logger.Log(LOG_LEVEL.ERROR, "FILEOUT_FILEINFO_ERROR!!" + e.Message);
        }
      }
      try
      {
        var url = string.Format("{0}flow_fileout/auto_create_fileout_flow_task", BasicInfo.GetInstance().ServerUrl);
        var response = await client.PostAsync(url, content).ConfigureAwait(false);
        // Only 200 counts as success; for any other status the response body is logged as a
        // warning.
        if (response.StatusCode != HttpStatusCode.OK)
        {
          var strrsp = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
          Logger.Log(LOG_LEVEL.WARN, "FILEOUT_SUBMIT_ERROR" + response.StatusCode.ToString() + "!!" + strrsp);
        }
      }
      catch (Exception e)
      {
        // Network and request errors are logged and not rethrown, so the awaiting caller never
        // sees them.
        Logger.Log(LOG_LEVEL.WARN, e, "FileOut_Log_Error!");
      }
    }
  }
}
