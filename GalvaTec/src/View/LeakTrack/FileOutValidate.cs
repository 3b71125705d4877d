/*
 * Checks files and folders against a fixed set of rules and shows a message for the first problem
 * found. ValidateFile tests one file and returns the first failing state, or Success. ValidatePath
 * applies ValidateFile to every file in a folder and then recurses into each subfolder, stopping
 * at the first state that is not Success and writing the offending file through its ref parameter.
 * SetMessage turns a returned state and that file name into a message box.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Telletra.UI.Client.Resource;
using GalvaTec.Core.Common;
using GalvaTec.Info.Core.Common;
using NSEC.Util;

namespace GalvaTec.View.LeakTrack
{
    public class FileOutValidate
    {
        /// <summary>
        /// When path is true the folder-wording resource is used as a format with the file
        /// inserted; otherwise the file-wording resource is shown followed by " : " and the file. A
        /// state with no case here, such as Success, leaves str empty, and an empty message box is
        /// still shown.
        /// </summary>
        public static void SetMessage(ValidateFileOutFileState outFileState, bool path, string file = "")
        {
            string str = "";
            switch (outFileState)
            {
                case ValidateFileOutFileState.InUse:
                    str = path ? String.Format(TextResources.FolderFileOccupied, file) : String.Format("{0} : {1}", TextResources.FileOccupied, file);
                    break;
                case ValidateFileOutFileState.UnZip:
                    if (path)
                    {
                        // Only the extension of the offending file goes into the folder message:
                        // "a.zip" gives ".zip". A name with no extension yields an empty string
                        // and falls through to the second tip.
                        var fi = new FileInfo(file);
                        string extensionName = fi.Extension;
                        if (!String.IsNullOrEmpty(extensionName))
                        {
                            str = String.Format(TextResources.FolderFileTypeRuleTip, extensionName);
                        }
                        else
                        {
                            str = TextResources.FolderFileTypeRuleTip2;
                        }
                    }
                    else
                    {
                        str = TextResources.FolderFileTypeRuleTip3;
                    }
                    break;
                case ValidateFileOutFileState.IsUnEncrypt:
                    str = path ? String.Format(TextResources.FolderFileTypeRuleTip4, file) : String.Format("{0} : {1}", TextResources.FolderFileTypeRuleTip5, file);
                    break;
                case ValidateFileOutFileState.NotExits:
                    str = path ? String.Format(TextResources.FolderNotExits, file) : String.Format("{0} : {1}", TextResources.FileNotExits, file);
                    break;
            }
            XtraMessageBox.Show(str, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// The checks run in a fixed order, and the first failure wins. A file that is both in use
        /// and unencrypted returns InUse. Any nonzero result from IsZipFile counts as a zip, and
        /// ignoreZip skips that check entirely.
        /// </summary>
        public static ValidateFileOutFileState ValidateFile(string file, bool ignoreZip = false)
        {
            if (!File.Exists(file))
            {
                return ValidateFileOutFileState.NotExits;
            }
            if (ValidateFileData.IsFileInUse(file))
            {
                return ValidateFileOutFileState.InUse;
            }
            if (!ignoreZip && NativeMethod.IsZipFile(file) != 0)
            {
                return ValidateFileOutFileState.UnZip;
            }
            if (!IsEncryptFileData.IsFileEncrypted(file))
            {
                return ValidateFileOutFileState.IsUnEncrypt;
            }

            return ValidateFileOutFileState.Success;
        }

        /// <summary>
        /// The file argument is written only when a failure is found or the outer catch runs. On
        /// Success, and when value itself does not exist, the caller's string is left as it was.
        /// </summary>
        public static ValidateFileOutFileState ValidatePath(string value, ref string file, bool ignoreZip = false)
        {
            try
            {
                if (!Directory.Exists(value))
                {
                    return ValidateFileOutFileState.NotExits;
                }
                var info = new DirectoryInfo(value);
                ValidateFileOutFileState outState;
                DirectoryInfo[] dirs = info.GetDirectories();
                FileInfo[] files = info.GetFiles();


                try
                {
                    // Files in this folder are all checked before any subfolder, so the search is
                    // depth-first, with files first at each level.
                    foreach (var t in files)
                    {
                        outState = ValidateFile(t.FullName, ignoreZip);
                        if (outState != ValidateFileOutFileState.Success)
                        {
                            file = t.FullName;
                            return outState;
                        }
                    }
                }
                catch (Exception e)
                {
                    // An exception here abandons the remaining files in this folder, but the
                    // subfolder scan below still runs.
                    Logger.Log(LOG_LEVEL.INFO, "SCAN_GetFiles_ERROR!!" + e.Message + "!!" + value);
                }

                try
                {
                    foreach (var item in dirs)
                    {
                        // The same ref file is passed down, so a failure found deep in the tree
                        // sets file there, and its state is returned unchanged through every
                        // level.
                        outState = ValidatePath(item.FullName, ref file, ignoreZip);
                        if (outState != ValidateFileOutFileState.Success)
                        {
                            return outState;
                        }
                    }
                }
                catch (Exception e)
                {
                    Logger.Log(LOG_LEVEL.INFO, "SCAN_GetDirectories_ERROR!!" + e.Message + "!!" + value);
                }



            }
            catch (Exception e)
            {
                Logger.Log(LOG_LEVEL.INFO, "SCAN_ScanFiles_ERROR!!" + e.Message + "!!" + value);
                // In this case the folder path itself, not a file, is reported back.
                file = value;
                return ValidateFileOutFileState.NotExits;
            }
            // An exception in the file or subfolder loops above is only logged; a folder that cannot
            // be read or listed is reported as NotExits.
            return ValidateFileOutFileState.Success;
        }
    }
}
