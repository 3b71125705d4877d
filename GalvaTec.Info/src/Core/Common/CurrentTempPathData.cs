using System.IO;

namespace GalvaTec.Info.Core.Common
{
    /// <summary>
    /// 临时文件夹: &lt;系统临时目录&gt;\StaticFiles\&lt;类型&gt;, 不存在时创建
    /// </summary>
    public static class CurrentTempPathData
    {
        public static string GetCurrentTempPath(string type)
        {
            string path = Path.Combine(Path.GetTempPath(), "StaticFiles", type);
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
