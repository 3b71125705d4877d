/*
 * Lists the attached USB storage drives that yield a non-zero id from NativeMethod, with their
 * label, sizes and a friendly name. Any exception ends the scan and returns the drives collected
 * so far.
 */
using NSEC.Util;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Core.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace GalvaTec.View.Core.TypeApply.Equipment
{
    public class GetStorageData
    {
        public static List<GetStorageInfo> GetData()
        {
            List<GetStorageInfo> retobj = new List<GetStorageInfo>();
            try
            {
                foreach (var drive in System.IO.DriveInfo.GetDrives().ToList())
                {
                    if (NativeMethod.IsUSBDrive(drive.Name) == 1)
                    {

                        GetStorageInfo info = new GetStorageInfo();
                        info.Id = NativeMethod.ReadUDiskIDAEx(drive.Name);
                        // Drives whose id reads as 0 are left out of the result.
                        if (info.Id != 0)
                        {
                            info.Drive = drive.Name;
                            info.Name = GetFriendlyName(drive.Name);
                            info.VolumeLabel = drive.VolumeLabel;
                            info.TotalFreeSpace = drive.TotalFreeSpace;
                            info.TotalSize = drive.TotalSize;
                            retobj.Add(info);
                        }

                    }
                }
            }
            catch (Exception)
            {
            }
            return retobj;
        }

        private static string GetFriendlyName(string name)
        {
            StringBuilder s = new StringBuilder(4096);
            // Only the drive letter, the first character of a name such as "E:\", is passed,
            // together with the buffer capacity of 4096.
            NativeMethod.GetUDFriendlyName(name[0], s, 4096);
            return s.ToString();
        }

    }
}
