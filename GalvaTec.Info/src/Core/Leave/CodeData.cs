/*
 * Creates and reads leave codes. GetCode serializes an object to JSON, Base64-encodes its UTF-8
 * bytes, and DES-encrypts the result with the key that RegeditData returns for DesName.LeaveCode.
 * DeCodeAddTime reverses those steps with the same key and returns the JSON text. GetAddTimeCode
 * builds an ImportTime from a leave task and passes it through GetCode.
 */
using GalvaTec.Core;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using System;
using System.Text;
using GalvaTec.Core.Core;
using NSEC.Util;
using GalvaTec.Core.Common;
using GalvaTec.Core.Common.Http;

namespace GalvaTec.Info.Core.Leave
{
    public class CodeData
    {
        public static string GetCode(object obj)
        {
            string strJsonBase64 = string.Empty;

            // A null object gives an empty string.
            if (obj != null)
            {
                var strJson = Newtonsoft.Json.JsonConvert.SerializeObject(obj);
                strJson = Convert.ToBase64String(Encoding.UTF8.GetBytes(strJson));
                strJsonBase64 = DesHelper.DesEncrypt(strJson, RegeditData.GetRegeditDESValue(DesName.LeaveCode));
            }

            return strJsonBase64;
        }

        public static string DeCodeAddTime(string code)
        {
            string strJsonBase64 = string.Empty;

            try
            {
                var strDES = RegeditData.GetRegeditDESValue(DesName.LeaveCode);
                var strDecrypted = DesHelper.DesDecrypt(code, strDES);
                if (!string.IsNullOrEmpty(strDecrypted))
                {
                    // The return value is JSON text, not an object; the caller deserializes it. A
                    // failed decryption, invalid Base64 or any other exception gives an empty
                    // string.
                    strJsonBase64 = Encoding.UTF8.GetString(Convert.FromBase64String(strDecrypted));
                }

            }
            catch
            {
            }

            return strJsonBase64;
        }


        public static string GetAddTimeCode(custom_flow_task_leavenetworkoffsettime info)
        {
            // The effective dates keep only yyyy-MM-dd. Sid is never set, so it is serialized as
            // null.
            return GetCode(new ImportTime
            {
                TaskId = info.id,
                ApplyTime = info.flow_Leavenet_Offsettimes.apply_duration,
                Uid = info.uid,
                EffectiveStart = info.flow_Leavenet_Offsettimes.effective_starttime.ToString("yyyy-MM-dd"),
                EffectiveEnd = info.flow_Leavenet_Offsettimes.effective_endtime.ToString("yyyy-MM-dd")
            });
        }
    }
    public class ImportTime
    {
        public string TaskId { get; set; }
        public string Uid { get; set; }

        public string Sid { get; set; }
        public string EffectiveStart { get; set; }
        public string EffectiveEnd { get; set; }
        public int ApplyTime { get; set; }
    }
}
