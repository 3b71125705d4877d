using NSEC.Util;
using System;

namespace GalvaTec.Core.Common
{
    /// <summary>
    /// 文件加解密状态与加解密 (由客户端代理完成)
    /// </summary>
    public static class IsEncryptFileData
    {
        /// <summary>
        /// 无法打开文件 when the agent cannot read the file, else 加密过 / 未加密过
        /// </summary>
        public static FileDesState IsFileEncrypt(string file)
        {
            try
            {
                int encrypted = 0;
                if (NativeMethod.DesIsFileEncrypted(file, ref encrypted) == 1)
                {
                    return encrypted == 1 ? FileDesState.加密过 : FileDesState.未加密过;
                }
            }
            catch (Exception ex)
            {
                ClientLogger.Log(LOG_LEVEL.ERROR, "IsFileEncrypt_ERROR!!" + file + "!!" + ex.Message);
            }
            return FileDesState.无法打开文件;
        }

        public static bool IsFileEncrypted(string file)
        {
            return IsFileEncrypt(file) == FileDesState.加密过;
        }

        /// <summary>
        /// 加密文件; delete: 失败时删除文件; log: 记录结果
        /// </summary>
        public static bool EncryptFile(string file, bool delete, bool log)
        {
            return Run(file, delete, log, "ENCRYPT", NativeMethod.DesEncryptFile);
        }

        /// <summary>
        /// 解密文件; delete: 失败时删除文件; log: 记录结果
        /// </summary>
        public static bool DecryptFile(string file, bool delete, bool log)
        {
            return Run(file, delete, log, "DECRYPT", NativeMethod.DesDecryptFile);
        }

        private static bool Run(string file, bool delete, bool log, string name, Func<string, int> operation)
        {
            bool ok = false;
            try
            {
                ok = operation(file) == 1;
                if (!ok && delete)
                {
                    System.IO.File.Delete(file);
                }
            }
            catch (Exception ex)
            {
                ClientLogger.Log(LOG_LEVEL.ERROR, name + "_ERROR!!" + file + "!!" + ex.Message);
            }
            if (log)
            {
                ClientLogger.Log(ok ? LOG_LEVEL.INFO : LOG_LEVEL.WARN, name + (ok ? "_SUCCESS!!" : "_FAIL!!") + file);
            }
            return ok;
        }
    }
}
