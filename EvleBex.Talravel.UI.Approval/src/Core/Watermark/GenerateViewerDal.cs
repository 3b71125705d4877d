using GalvaTec.Core.Common;
using NSEC.Util;
using System;
using System.IO;

namespace EvleBex.Talravel.Toolset.Watermark.Core
{
    /// <summary>
    /// 生成外发包: 把打包好的临时 .nsp 写到用户选择的位置 (GalvaTec.Info 外发审批, FileMaker)
    /// </summary>
    public static class GenerateViewerDal
    {
        /// <summary>
        /// guid names the package, which its pack.json already holds. The self-opening viewer that an .exe target
        /// would wrap around the package is a program outside this project, so an .exe target gets the package too.
        /// </summary>
        public static bool GeneratePackage(string guid, string srcPackage, string destPath)
        {
            try
            {
                File.Copy(srcPackage, destPath, true);
                return true;
            }
            catch (Exception ex)
            {
                ClientLogger.Log(LOG_LEVEL.ERROR, "GENERATE_PACKAGE_ERROR!!" + guid + "!!" + ex.Message);
                return false;
            }
        }
    }
}
