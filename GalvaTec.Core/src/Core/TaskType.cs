namespace GalvaTec.Core.Core
{
    /// <summary>
    /// 文件加解密任务状态
    /// </summary>
    public enum TaskType
    {
        Wait = 0,
        Doing = 1,
        Success = 2,
        Error = 3
    }
}
