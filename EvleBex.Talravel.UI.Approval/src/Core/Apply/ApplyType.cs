/*
 * Names every request kind by a fixed string code, pairs each code with display text, and numbers
 * the actions offered on a request's files. SubmitType's constants are the keys. GetAllTypeCodeDes
 * returns a map from each of them to its text in the client's text resources. OperationType
 * numbers the per-file actions, and several of its names share one value.
 */
using EvleBex.Talravel.UI.Approval.Core.Flow;
using System.Collections.Generic;

namespace EvleBex.Talravel.UI.Approval.Core.Apply
{
    /// <summary>
    /// Each constant's value equals its own name, so a code can be written or compared as plain
    /// text. A new request kind needs both a constant here and an entry in GetAllTypeCodeDes.
    /// </summary>
    public static class SubmitType
    {
        public const string FileDecryption = "FileDecryption";
        public const string FileOut = "FileOut";
        public const string MailDecryption = "MailDecryption";
        public const string ChangeFileAttribute = "ChangeFileAttribute";
        public const string LeaveNetworkOffsetTime = "LeaveNetworkOffsetTime";
        public const string FileOutCtrl = "FileOutCtrl";
        public const string Print = "Print";
        public const string PrintWaterMark = "PrintWaterMark";
        public const string Storage = "Storage";
        public const string SoftwareSetup = "SoftwareSetup";
        public const string WebsiteAccess = "WebsiteAccess";
        public const string PortAccess = "PortAccess";
        public const string OpticalDrive = "OpticalDrive";
        public const string UsbDrive = "UsbDrive";
        public const string RemoveScreenWaterMark = "RemoveScreenWaterMark";
        public const string SoftwareUsage = "SoftwareUsage";
        /// <summary>
        /// Builds a fresh dictionary on every call, so a caller may edit the result without
        /// affecting any other caller. All 16 constants appear once each as keys.
        /// </summary>
        public static Dictionary<string,string> GetAllTypeCodeDes()
        {
            // The collection initializer calls Add, so listing a code twice would throw
            // ArgumentException when the method runs.
            return new Dictionary<string, string>
            {
                {FileDecryption,Telletra.UI.Client.Resource.TextResources.ApprovalDecrypt },
                {FileOut,Telletra.UI.Client.Resource.TextResources.FileOut },
                {MailDecryption,Telletra.UI.Client.Resource.TextResources.Mail },
                {ChangeFileAttribute,Telletra.UI.Client.Resource.TextResources.ChangeAtt },
                {LeaveNetworkOffsetTime,Telletra.UI.Client.Resource.TextResources.LeaveNet },
                {WebsiteAccess,Telletra.UI.Client.Resource.TextResources.WebsiteAccess },
                {FileOutCtrl,Telletra.UI.Client.Resource.TextResources.FileOutCtrl },
                {Print,Telletra.UI.Client.Resource.TextResources.Print },
                {PrintWaterMark,Telletra.UI.Client.Resource.TextResources.PrintWaterMark },
                {RemoveScreenWaterMark,Telletra.UI.Client.Resource.TextResources.ScreenWaterMark},
                {Storage,Telletra.UI.Client.Resource.TextResources.Storage },
                {OpticalDrive,Telletra.UI.Client.Resource.TextResources.OpticalDrive },
                {UsbDrive,Telletra.UI.Client.Resource.TextResources.USBDeviceUsage },
                {PortAccess,Telletra.UI.Client.Resource.TextResources.PortAccess },
                {SoftwareSetup,Telletra.UI.Client.Resource.TextResources.SoftwareSetup },
                {SoftwareUsage,Telletra.UI.Client.Resource.TextResources.SoftwareUsage },

            };
        }
		
    }

    public enum OperationType
    {
        /// <summary>
        /// None, 数据申请 and d all equal 0, so they compare equal, and ToString on 0 may return any of
        /// these names. Comparisons by value are reliable, but comparisons by name are not.
        /// </summary>
        None = 0,
        Delete = 1,
        Down = 2,
        Preview = 3,
        Decrypt = 4,
        UnEncrypt = 5,
        DownUnEncrypt = 6,
        // Files in the approver and copied views; the grid shows no operation for them.
        NetParh = 7,
        OpenDirectory = 8,
        // A source file its owner has decrypted, or deleted.
        OwnerDecrypt = 9,
        OwnerDelete = 10,
        // A file just added to a new request: its Opereation is 0 (业务操作 0解密).
        数据申请 = 0,
        d = 0
    }
}
