namespace NSEC.Common.Models.Common.Global
{
    /// <summary>
    /// Members have no explicit values, so they number from 0 in the order listed: Web is 0, Print
    /// is 8, USB is 16, and WebSearch is 31. Inserting or reordering members shifts every later
    /// value and breaks any counter stored or sent as a number. New members must only be appended.
    /// </summary>
    public enum EventCounter
    {
        /// <summary>
        /// web日志个数
        /// </summary>
        Web,
        /// <summary>
        /// Im日志个数
        /// </summary>
        IM,
        /// <summary>
        /// Email日志个数
        /// </summary>
        Mail,
        /// <summary>
        /// 文件操作日志个数
        /// </summary>
        File,
        /// <summary>
        /// USB外发文件日志
        /// </summary>
        USBFileTrans,
        /// <summary>
        /// USB删除文件日志
        /// </summary>
        USBFileDelete,
        /// <summary>
        /// USB拷贝进来的文件日志
        /// </summary>
        USBFileCopyin,
        /// <summary>
        /// USB其他文件
        /// </summary>
        USBFileOther,
        /// <summary>
        /// Print打印日志
        /// </summary>
        Print,
        /// <summary>
        /// Capture截屏日志
        /// </summary>
        Capture,
        /// <summary>
        /// 泄密追踪
        /// </summary>
        LeakTrack,
        /// <summary>
        /// 网络泄密日志
        /// </summary>
        LeakInternet,
        /// <summary>
        /// 未备案的OA外发日志
        /// </summary>
        LeakUSB,
        /// <summary>
        /// 其它泄密行为日志
        /// </summary>
        LeakOther,
        /// <summary>
        /// 电脑电源事件，如关机，重启，休眠，睡眠，透明加密。
        /// </summary>
        PowerEvent,
        /// <summary>
        /// 剪切板访问行为记录
        /// </summary>
        Clipboard,
        /// <summary>
        /// 插入USB
        /// </summary>
        USB,
        /// <summary>
        /// USB加密
        /// </summary>
        USBCrypt,
        /// <summary>
        /// USB授权
        /// </summary>
        USBAuthorized,
        /// <summary>
        /// USB正常
        /// </summary>
        USBNormal,
        /// <summary>
        /// 应用程序访问日志
        /// </summary>
        AppLog,
        /// <summary>
        /// 屏幕录制事件
        /// </summary>
        ScreenVideo,
        /// <summary>
        /// 未授权外联事件
        /// </summary>
        UnAuthedConnection,
        /// <summary>
        /// 发帖监控 特殊字符泄密
        /// </summary>
        MonitorPosts,
        /// <summary>
        /// 身份证判别
        /// </summary>
        IVEvent,
        /// <summary>
        /// 资产变动日志
        /// </summary>
        AssetsChanged,
        /// <summary>
        /// 硬件变更
        /// </summary>
        HardwareChanged,
        /// <summary>
        /// 软件变更
        /// </summary>
        SoftwareChanged,
        /// <summary>
        /// 键盘录入
        /// </summary>
        Keyboard,
		/// <summary>
		/// 桌面行为管理
		/// </summary>
		Efficiency,
		/// <summary>
		/// Web行为管理
		/// </summary>
		WebOperate,
		/// <summary>
		/// 搜索监控
		/// </summary>
		WebSearch,
	}
}
