namespace NSec.ScanFile.Core
{
    /// <summary>
    /// 扫描文件加解密结果，值与 TaskType 对应（Doing、Success、Error），NOCESS 为不处理的文件
    /// </summary>
    public enum DesFileState
    {
        START = 1,
        SUCCESS = 2,
        FAILURE = 3,
        NOCESS = 4
    }
}
