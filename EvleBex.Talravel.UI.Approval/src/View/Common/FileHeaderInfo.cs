namespace EvleBex.Talravel.UI.Approval.View.Common
{
    /// <summary>
    /// 파일 헤더
    /// </summary>
    public class FileHeaderInfo
    {
        /// <summary>
        /// 기본
        /// </summary>
        public FileHeaderInfo()
        {
            // All four flags start false, which is also the bool default, so a new instance
            // reports every section off until a setter changes it.
            Basic = false;
            Fingerprint = false;
            Down = false;
            Flow = false;
        }

        /// <summary>
        /// 기본정보
        /// </summary>
        public bool Basic { get; set; }
        /// <summary>
        /// 지문등록
        /// </summary>
        public bool Fingerprint { get; set; }
        /// <summary>
        /// 하행
        /// </summary>
        public bool Down { get; set; }
        /// <summary>
        /// 흐름도
        /// </summary>
        public bool Flow { get; set; }
    }
}
