/*
 * Applies the decryption policy's follow-ups for one decrypted file: a timestamped DingDing log
 * line and, if enabled, timeout re-encryption.
 */
using GalvaTec.Core.Common;
using GalvaTec.Core.Core;
using Telletra.UI.Client.Resource;
using System;
using System.Collections.Generic;

namespace NSec.ScanFile.Core
{
    public class ManualDesOperation
    {
        /// <summary>
        /// 设置手动解密方式
        /// </summary>
        public static void SetManualDesOperation(string file)
        {
            FileDecryptionDao dao = DesPolicyData.GteFileDecryptionInfo();
            // Without a policy neither follow-up runs, and a flag value of 1 turns each one on.
            if (dao == null)
                return;
            if (dao.DecodeFileDingDingOn == 1)
                XConfigData.SetDingDingConfig(new List<string> { string.Format(TextResources.DingDingLog, DateTime.Now.ToString(TextResources.DateTime), file) });
            if (dao.ManualDecTimeoutEnc == 1)
                XConfigData.SetTimeoutAutoEncryption(file);
        }
    }
}
