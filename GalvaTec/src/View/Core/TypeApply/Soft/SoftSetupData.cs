/*
 * Reads the version resource strings and the digital signature text of a program file through
 * NativeMethod into an AppDetailDao. Each string is filled into a 4096-byte buffer, decoded as
 * UTF-16 and stripped of trailing NUL characters. The id is a CRC32 over the names, so files with
 * equal names and descriptions get equal ids.
 */
using NSEC.Util;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Core.Common;
using System;
using System.Net.Http;
using System.Text;

namespace GalvaTec.View.Core.TypeApply.Soft
{
    /// <summary>
    /// 软件文件信息
    /// </summary>
    public class SoftSetupData
    {     
        /// <summary>
        /// 得到文件信息
        /// </summary>
        /// <param name="filename">文件全路径名</param>
        /// <returns></returns>
        public static AppDetailDao GetAppDetailDao(string filename)
        {
            AppDetailDao info = new AppDetailDao() { fileName = filename };
            try
            {
                // processName is only the file name part of the path, so C:\tools\a.exe gives
                // a.exe.
                info.processName = System.IO.Path.GetFileName(filename);
                // 4096 bytes hold at most 2048 UTF-16 characters; unused bytes stay zero and are
                // removed by TrimEnd.
                byte[] infoProductName = new byte[4096];
                NativeMethod.GetFileInfo(filename, "ProductName", infoProductName);
                info.productName = Encoding.Unicode.GetString(infoProductName).TrimEnd('\0');

                byte[] companyName = new byte[4096];
                NativeMethod.GetFileInfo(filename, "CompanyName", companyName);
                info.companyName = Encoding.Unicode.GetString(companyName).TrimEnd('\0');

                byte[] description = new byte[4096];
                NativeMethod.GetFileInfo(filename, "FileDescription", description);
                info.description = Encoding.Unicode.GetString(description).TrimEnd('\0');
                info.id = CRC32.GetCRC32(Encoding.UTF8.GetBytes(info.processName + info.productName + info.companyName + info.description), 0xffffffff);

                byte[] fileVesion = new byte[4096];
                NativeMethod.GetFileInfo(filename, "FileVersion", fileVesion);
                info.fileVesion = Encoding.Unicode.GetString(fileVesion).TrimEnd('\0');

                byte[] legalCopyright = new byte[4096];
                NativeMethod.GetFileInfo(filename, "LegalCopyright", legalCopyright);
                info.legalCopyright = Encoding.Unicode.GetString(legalCopyright).TrimEnd('\0');

                byte[] productVesion = new byte[4096];
                NativeMethod.GetFileInfo(filename, "ProductVersion", productVesion);
                info.productVesion = Encoding.Unicode.GetString(productVesion).TrimEnd('\0');
            }
            catch (Exception ex)
            {
                // If reading any of these fields throws, the method returns null instead of a
                // partly filled object.
                info = null;
                ClientLogger.Log(LOG_LEVEL.INFO, "App_Detail_Error!" + ex.Message);
            }
            // The signature is read in its own try, so a failure here is only logged and the
            // fields already read are still returned.
            try
            {
                byte[] digitalSignatures = new byte[4096];
                NativeMethod.GetFileDigitalSign(filename, digitalSignatures);
                info.digitalSignatures = Encoding.Unicode.GetString(digitalSignatures).TrimEnd('\0');

            }
            catch (Exception ex)
            {
                ClientLogger.Log(LOG_LEVEL.INFO, "App_Detail2_Error!" + ex.Message);
            }

            return info;
        }
    }
}
