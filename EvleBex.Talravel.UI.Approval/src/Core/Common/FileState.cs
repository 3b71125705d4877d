namespace EvleBex.Talravel.UI.Approval.Core.Common
{
    /// <summary>
    /// approver_file_state of an approver or CC row: 0 单位文件, 1 本人文件.
    /// </summary>
    public enum FileState
    {
        /// <summary>
        /// 单位文件，审批人可取用
        /// </summary>
        UnDelete = 0
    }
}
