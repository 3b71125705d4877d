namespace GalvaTec.Core.Core.Pop
{

    public enum Pop_OsRun_Type
    {
        /// <summary>
        /// Kind of popup shown while the OS is running.
        /// </summary>
        Approval,//审批弹窗
        WorkOrder,//工单弹窗
        DailyReminder,//日常提醒弹窗
    }

}
