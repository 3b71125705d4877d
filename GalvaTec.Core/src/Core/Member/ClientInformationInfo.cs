namespace GalvaTec.Core.Core.Member
{
    /// <summary>
    /// 用户信息采集策略 (xConfig Global/collect_user_information_policy): on 1 opens the user-information form.
    /// </summary>
    public class ClientInformationInfo
    {
        public int on { get; set; }
    }
}
