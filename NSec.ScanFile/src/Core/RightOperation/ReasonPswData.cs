/*
 * Decrypts a chosen list of files for a stated reason, applying the decryption policy to each and
 * returning how many files end up unencrypted.
 */
using GalvaTec.Core.Common;
using GalvaTec.Core.Core;
using NSEC.Util;
using Telletra.UI.Client.Resource;
using System;
using System.Collections.Generic;
using System.IO;

namespace NSec.ScanFile.Core.RightOperation
{
    public class ReasonPswData
    {
        /// <summary>
        /// dao must not be null; its flags are read once for the whole list.
        /// </summary>
        public static int RightDecodeFile(List<SelectPath> _path, FileDecryptionDao dao, string reasonValue)
        {
            // Counts plain files and successful decrypts, not missing ones: for three paths where
            // one is missing, one already plain and one decrypted, the result is 2.
            int num = 0;
            bool isDingDing = dao.DecodeFileDingDingOn == 1;
            bool isDecryptReason = dao.DecryptReasonOn == 1;
            bool timeout = dao.ManualDecTimeoutEnc == 1;
            List<string> diList = new List<string>();
            foreach (var item in _path)
            {
                //只是文件加密文件绝对路径才解密
                if (!File.Exists(item.file))
                    continue;
                if (!IsEncryptFileData.IsFileEncrypted(item.file))
                {
                    num++;
                    continue;
                }
                int isCess = 0;
                if (IsEncryptFileData.DecryptFile(item.file, false, true))
                {
                    isCess = 1;
                    num++;
                }
                // A DingDing line is queued for every attempted decrypt, failed ones included, and
                // all are sent in one call after the loop.
                if (isDingDing)
                    diList.Add(string.Format(TextResources.DingDingLog, DateTime.Now.ToString(TextResources.DateTime), item.file));
                if (isCess == 1)
                {
                    //白名单 写
                    XConfigData.SetFileException(item.file, Operation.Write);
                    if (timeout)
                        XConfigData.SetTimeoutAutoEncryption(item.file);
                }
                // The reason and 1 or 0 for the outcome are recorded only when the policy asks for
                // reasons; a native failure is just logged.
                if (isDecryptReason)
                {
                    try
                    {
                        NativeMethod.DesRecordDecReason(item.file, isCess, reasonValue);
                    }
                    catch (Exception ex)
                    {
                        ClientLogger.Log(NSEC.Util.LOG_LEVEL.WARN, $"DesRecordDecReason_ERROR{ex.Message}");
                    }
                }
            }
            if (diList.Count > 0)
                XConfigData.SetDingDingConfig(diList);
            return num;
        }
    }
}
