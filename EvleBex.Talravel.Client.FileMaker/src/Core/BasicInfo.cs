/*
 * Gathers identifiers for the current machine or user from native calls and caches them in one
 * lazily created object. The constructor runs four independent lookups (uid, server host, SID,
 * guid). A lookup that throws or reports failure leaves only its own field null, and the
 * properties expose whatever was filled.
 */
using System;
using NSEC.Util;
using System.Text;

namespace EvleBex.Talravel.Client.FileMaker.Core
{
  internal class BasicInfo
  {
    public string Uid => _uid;
    public string Sid => _sid;
    public string ServerUrl => _server;

    public string OrgID => _guid;

    public static BasicInfo GetInstance()
    {
      // The first call builds the object; later calls return the cached instance without repeating
      // the native lookups.
      if (_instance == null)
      {
        _instance = new BasicInfo();
      }
      return _instance;
    }
    
    private BasicInfo()
    {
      try
      {
        StringBuilder stringBuilder = new StringBuilder(64);
        NativeMethod.GetUid(stringBuilder);
        _uid = stringBuilder.ToString();
      }
      catch (Exception ex)
      {
        Logger.Log(LOG_LEVEL.Error , "GETUID_ERROR" + ex.Message);
      }
      // Each lookup has its own try block, so a failure here does not stop the SID and guid
      // lookups.
      try
      {
        StringBuilder stringBuilder2 = new StringBuilder(64);
        NativeMethod.GetZenServerHost(stringBuilder2, 0);
        _server = stringBuilder2.ToString();
      }
      catch (Exception ex2)
      {
        Logger.Log(LOG_LEVEL.Error, "GETZENSERVER_ERROR" + ex2.Message);
      }
      try
      {
        StringBuilder stringBuilder3 = new StringBuilder(50);
        int num = NativeMethod.GetUserSID(stringBuilder3);
        // The SID is kept only when the native call returns 1; any other result leaves _sid null,
        // with no log entry.
        if (num == 1)
        {
          _sid = stringBuilder3.ToString();
        }
      }
      catch
      {
      }

      try
      {
        // 100 bytes decode as up to 50 UTF-16 characters; the unused zero bytes become '\0'
        // padding that is trimmed below.
        byte[] array = new byte[100];
        if (NativeMethod.HelperGetGuid(array))
        {
          string text = Encoding.Unicode.GetString(array);
          if (!string.IsNullOrEmpty(text))
          {
            text = text.TrimEnd(new char[] { '\0' });
            _guid = text;
          }
        }
      }
      catch {}
    }
    
    private static BasicInfo _instance;
    private string _uid;
    private string _sid;
    private string _server;
    private string _guid;
  }
}
