namespace GalvaTec.Common.Control.Core
{
    /// <summary>
    /// 时间选择结果：类型，自定义时的起止时间（"yyyy-MM-dd HH:mm:ss"）
    /// </summary>
    public class SelectDateInfo
    {
        public SelectDateType Date { get; set; } = SelectDateType.three;
        public string MinDate { get; set; }
        public string MaxDate { get; set; }
    }
}
