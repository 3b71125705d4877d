namespace GalvaTec.View.Description
{
    /// <summary>
    /// No explicit values, so Success is 0 and FileNotRule is 7; inserting or reordering members
    /// shifts every later number.
    /// </summary>
    public enum AddFileSate
    {
        /// <summary>
        /// 审批成功
        /// </summary>
        Success,
        /// <summary>
        /// 审批失败
        /// </summary>
        Fail,
        /// <summary>
        /// 文件未加密
        /// </summary>
        FileUnEncrypted,
        /// <summary>
        /// 本机不是创建者
        /// </summary>
        FileNotLocalCreator,
        /// <summary>
        /// 账号不是创建者
        /// </summary>
        FileNotFileOwner,
        /// <summary>
        /// 文件不存在
        /// </summary>
        FileNotExist,
        /// <summary>
        /// 文件夹不存在
        /// </summary>
        DirectoryNotExits,
        /// <summary>
        /// 新建审批不满足控制范围规则限制
        /// </summary>
        FileNotRule,
    }
}
