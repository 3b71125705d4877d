namespace NSEC.Common
{
    /// <summary>
    /// All IDs share one int space, which is split by range: 1 to 57 legacy switches, 101 to 135
    /// network, 151 to 185 system, 201 to 271 DLP and device, 301 to 322 transparent encryption,
    /// 351 to 352 backup, 501 to 502 custom, 801 to 804 misc, 1001 to 1014 config, 1200 to 1211 NAC
    /// and 1300 to 1308 web software. The two HTTP client-ID constants share the value 180, so a
    /// switch over these IDs can list only one of them as a case label, and the other name resolves
    /// to the same branch.
    /// </summary>
    public static class PolicyID
    {
        public const int POLICY_WEBAU = 1;                 //Web检查开关
        public const int POLICY_IMAU = 2;               //IM监控开关
        public const int POLICY_MAILAU = 3;            //Mail监控开关
        public const int POLICY_WEBBAN = 4;               //Web控制开关
        public const int POLICY_GPOLICY = 5;           //映射过来的域策略，暂时转储GPO使用
        public const int POLICY_APPBAN = 6;                //应用程序黑名单
        public const int POLICY_DEVCON = 7;             //终端设备操作录像
        public const int POLICY_SCRECORD = 8;           //终端用户截屏录像
        /// <summary>
        /// This ID is marked as retired but keeps its number. Reusing 9 would give stored or
        /// incoming old policies a new meaning.
        /// </summary>
        public const int POLICY_ROUD = 9;                  //终端外联控制策略...... 废掉了
        public const int POLICY_SOFTLOG = 10;           //应用程序管理
        public const int POLICY_FILEOPER = 11;          //文件操作
        public const int POLICY_PRINTER = 12;              //打印机管理策略开关
        public const int POLICY_CAPTUREBAN = 13;        //屏幕截屏控制开关
        public const int POLICY_PROXYBAN = 14;          //代理上网开关
        public const int POLICY_IMBAN = 15;                 //IM工具开关
        public const int POLICY_MAILCTRL = 16;             //Email控制开关
        public const int POLICY_LEAKTRACK = 17;         //泄密追踪
        public const int POLICY_SMARTSNAP = 18;          //精准截屏
        public const int POLICY_KEYWORDSBAN = 19;      //关键词过滤
        public const int POLICY_PORTBLOCKING = 20;      //端口管理
        public const int POLICY_NETTIMECTRL = 21;      //上网时长控制
        public const int POLICY_TIMECORRECT = 22;      //校时策略
        public const int POLICY_QQBLOCK = 23;                  //QQ防火墙
        public const int POLICY_CAMERACAPTURE = 24;   //摄像头对比截屏管控
        public const int POLICY_TRANSFERFILECTRL = 25;  //文件中转管控
        public const int POLICY_PROCALERT = 26;           //泄密报警进程通知
        public const int POLICY_CLIPBOARD = 27;           //剪切板访问控制
        public const int POLICY_DLP_UPDATE = 28;            //DLP轻代理版升级策略
        public const int POLICY_DLP_BACKUP = 29;          //DLP轻代理版备份策略
        public const int POLICY_ENERGYSAVING = 30;  		//电源管理
        public const int POLICY_TRAFFICLIMIT = 31;  		//终端流量限制
        public const int POLICY_ALARM = 32;  				//告警配置
        public const int POLICY_PATCHMGR = 33;  			//补丁管理
        public const int POLICY_UNAUTHEDCONNECTION = 34;	//未授权外连检测
        public const int POLICY_IPSEC = 35;					//ipsec  IP安全协议管控
        public const int POLICY_FIREWALL = 36;				//windows防火墙
        public const int POLICY_POSTFILTER = 37;			//POST过滤
        public const int POLICY_IDENTITYVERIFY = 38;		//身份认证
        public const int POLICY_SUPPORTTICKET = 39;			//远程协助策略
        public const int POLICY_BACKUP = 40;				//离线文件暂存
        /// <summary>
        /// Values 41 and 42 have no remark. Their meaning comes only from their names.
        /// </summary>
        public const int POLICY_ASSETSCHANGED = 41;
        public const int POLICY_DISKCRYPT = 42;
        public const int POLICY_WATERMARK = 43;				//系统水印
        public const int POLICY_NAC_SETTING = 44;				//NAC 功能设置
        public const int POLICY_ASSETSOFTWARE = 45;				//系统资产软件
        public const int POLICY_KEYBOARD = 46;                  //快捷键管控
        public const int POLICY_TrustedNetwork = 47;            //可信网络
        public const int POLICY_IPMac = 48;                   //IP与MAC绑定
        public const int POLICY_SCREENSAVER = 49;              //屏保策略
        public const int POLICY_ALARMSETTING = 50;              //通知设置
        public const int POLICY_OFFSETTING = 51;                //Office监控
        public const int POLICY_NET = 52;                       //网络管控
        public const int POLICY_DOC = 53;                       //终端设备管控
        public const int POLICY_EQUIPMENT = 54;                 //设备管控
        public const int POLICY_SYSTEMNET = 55;                 //系统管控
        public const int POLICY_SCREENSTREAM = 56;              //屏幕流管控
        /// <summary>
        /// This is the last of the legacy sequence. The next new legacy ID would be 58, which stays
        /// below the minor range starting at 101.
        /// </summary>
        public const int POLICY_USER_INFORMATION = 57;              //区分策略用户信息收集还是上网行为管理
        // 一些高级定制的策略可能不受客户端已有功能限制了
        public const int CUSTOM_LOCKSCREEN = 501;   //定制锁屏
        /// <summary>
        /// Custom IDs start at 501, away from both the legacy and the minor ranges, so they cannot
        /// collide with IDs already in use.
        /// </summary>
        public const int CUSTOM_POSTCTRL = 502;     //定制POST过滤策略

        /// <summary>
        /// 网页访问监控策略
        /// </summary>
        public const int POLICY_EX_MINOR_NET_WEB_MONITOR = 101;
        /// <summary>
        /// 网页访问控制策略
        /// </summary>
        public const int POLICY_EX_MINOR_NET_WEB_ACCESSCONTROL = 102;
        /// <summary>
        /// 网页内容监控策略
        /// </summary>
        public const int POLICY_EX_MINOR_NET_WEB_SENSITIVE = 103;
        /// <summary>
        /// 网页内容监控策略-加密版
        /// </summary>
        public const int POLICY_EX_MINOR_NET_WEB_MONITOR_SECURE = 104;
        /// <summary>
        /// 网页内容监控策略-新版
        /// </summary>
        public const int POLICY_EX_MINOR_NET_WEB_SENSITIVE_NEW = 105;
        /// <summary>
        /// 即时通讯监控策略
        /// </summary>
        public const int POLICY_EX_MINOR_NET_IM_MONITOR = 111;
        /// <summary>
        /// 即时通讯账号管控
        /// </summary>
        public const int POLICY_EX_MINOR_NET_IM_ACCOUNTCTRL = 112;
        /// <summary>
        /// 即时通讯企业助手管控
        /// </summary>
        public const int POLICY_EX_MINOR_NET_IM_CHATALARM = 113;
        /// <summary>
        /// 收发邮件监控策略
        /// </summary>
        public const int POLICY_EX_MINOR_NET_MAIL_MONITOR = 121;
        /// <summary>
        /// 收发邮件控制策略
        /// </summary>
        public const int POLICY_EX_MINOR_NET_MAIL_CONTROL = 122;
        /// <summary>
        /// 收发邮件监控-加密版
        /// </summary>
        public const int POLICY_EX_MINOR_NET_MAIL_MONITORE_SECURE = 123;
        /// <summary>
        /// 邮件外发内容管控
        /// </summary>
        public const int POLICY_EX_MINOR_NET_HTTP_POSTCONTROL = 131;
        
        /// <summary>
        /// 常规协议外发内容管控
        /// </summary>
        public const int POLICY_EX_MINOR_NET_OTHERS_POSTCONTROL = 132;
        /// <summary>
        /// 互联网发帖管控
        /// </summary>
        public const int POLICY_EX_MINOR_NET_OTHERS_INTERNETPOST = 133;
        /// <summary>
        /// 互联网发帖泄密主机报警
        /// </summary>
        public const int POLICY_EX_MINOR_NET_OTHERS_PASSWORDDETECT = 134;
        /// <summary>
        /// AI对话监控
        /// </summary>
        public const int POLICY_EX_MINOR_NET_OTHERS_AIMONITOR = 135;
        
        /// <summary>
        /// 补丁管理
        /// </summary>
        public const int POLICY_EX_MINOR_SYSTEM_SECURITY = 151;
        /// <summary>
        /// Windows系统服务管理
        /// </summary>
        public const int POLICY_EX_MINOR_SYSTEM_WINDOWSSERVICES = 152;
        /// <summary>
        /// 密码复杂度管理
        /// </summary>
        public const int POLICY_EX_MINOR_SYSTEM_PASSWORD = 153;
        /// <summary>
        /// 非法桌面软件管控
        /// </summary>
        public const int POLICY_EX_MINOR_SYSTEM_SOFTWARE_BLACKLIST = 161;
        /// <summary>
        /// 合法软件管控
        /// </summary>
        public const int POLICY_EX_MINOR_SYSTEM_SOFTWARE_WHITELIST = 162;
        /// <summary>
        /// 禁止盗版软件安装
        /// </summary>
        public const int POLICY_EX_MINOR_SYSTEM_SOFTWARE_PIRATED = 163;
        /// <summary>
        /// 禁止软件更改
        /// </summary>
        public const int POLICY_EX_MINOR_SYSTEM_SOFTWARE_CHANGE = 164;
        /// <summary>
        /// 软件安装管控
        /// </summary>
        public const int POLICY_EX_MINOR_SYSTEM_SOFTWARE_INSTALLW = 165;
        /// <summary>
        /// 软件版本合规
        /// </summary>
        public const int POLICY_EX_MINOR_SYSTEM_SOFTWARE_COMFORMANCE = 166;
        /// <summary>
        /// 应用商店
        /// </summary>
        public const int POLICY_EX_MINOR_SYSTEM_SOFTWARE_APPSTORE = 167;
        /// <summary>
        /// 内嵌软件管控(UWP)
        /// </summary>
        public const int POLICY_EX_MINOR_SYSTEM_SOFTWARE_UWP = 168;
        /// <summary>
        /// 管理员权限管控
        /// </summary>
        public const int POLICY_EX_MINOR_SYSTEM_SOFTWARE_PRIVILEGE = 169;
        /// <summary>
        /// 网络准入管控
        /// </summary>
        public const int POLICY_EX_MINOR_SYSTEM_NET_ACCESSCTRL = 171;
        /// <summary>
        /// 双网管控
        /// </summary>
        public const int POLICY_EX_MINOR_SYSTEM_NET_UAC = 172;
        /// <summary>
        /// 可信网络管控
        /// </summary>
        public const int POLICY_EX_MINOR_SYSTEM_NET_TRUSTEDNET = 173;
        /// <summary>
        /// 网络流量控制
        /// </summary>
        public const int POLICY_EX_MINOR_SYSTEM_NET_NETFLOWCTRL = 174;
        /// <summary>
        /// 网络流量监控
        /// </summary>
        public const int POLICY_EX_MINOR_SYSTEM_NET_NETFLOWSTAT = 175;
        /// <summary>
        /// 终端访问IP管控
        /// </summary>
        public const int POLICY_EX_MINOR_SYSTEM_NET_TERMINALVISIT = 176;
        /// <summary>
        /// 终端外联协议管控
        /// </summary>
        public const int POLICY_EX_MINOR_SYSTEM_NET_PROTOCOLFILTER = 177;
        /// <summary>
        /// 终端外联端口管控
        /// </summary>
        public const int POLICY_EX_MINOR_SYSTEM_NET_CONNECTION = 178;
        /// <summary>
        /// DNS解析管控
        /// </summary>
        public const int POLICY_EX_MINOR_SYSTEM_NET_DNS = 179;
        /// <summary>
        /// HTTP客户端标识管控
        /// </summary>
        public const int POLICY_EX_MINOR_SYSTEM_NET_HTTP_HEADCONTROL = 180;
        /// <summary>
        /// FTP下载管控
        /// </summary>
        public const int POLICY_EX_MINOR_SYSTEM_NET_FTP = 181;
        /// <summary>
        /// Telnet登陆管控
        /// </summary>
        public const int POLICY_EX_MINOR_SYSTEM_NET_TELNET = 182;
        /// <summary>
        /// Netbios通信管控
        /// </summary>
        public const int POLICY_EX_MINOR_SYSTEM_NET_NETBIOS = 183;
        /// <summary>
        /// NFS通信管控
        /// </summary>
        public const int POLICY_EX_MINOR_SYSTEM_NET_NFS = 184;
        /// <summary>
        /// SSL加密通讯管控
        /// </summary>
        public const int POLICY_EX_MINOR_SYSTEM_NET_SSL = 185;
        /// <summary>
        /// HTTP客户端标识配置
        /// </summary>
        public const int POLICY_EX_MINOR_SYSTEM_NET_HTTPCONTROL = 180;
        /// <summary>
        /// 文件操作
        /// </summary>
        public const int POLICY_EX_MINOR_DLP_DOC_FILEOPER = 201;
        /// <summary>
        /// 文件泄露网络监控
        /// </summary>
        public const int POLICY_EX_MINOR_DLP_DOC_FILELEAK = 202;
        /// <summary>
        /// 文件泄露网络管控
        /// </summary>
        public const int POLICY_EX_MINOR_DLP_DOC_FILELEAKCONTROL = 203;
        /// <summary>
        /// 文档右键菜单管控
        /// </summary>
        public const int POLICY_EX_MINOR_DLP_DOC_RIGTHMENU = 204;
        /// <summary>
        /// 敏感词汇监控
        /// </summary>
        public const int POLICY_EX_MINOR_DLP_DOC_SENSITIVEWORDS = 205;
        /// <summary>
        /// 文件流转管控
        /// </summary>
        public const int POLICY_EX_MINOR_DLP_DOC_FILECONTROL = 206;
        /// <summary>
        /// 文件转出管控
        /// </summary>
        public const int POLICY_EX_MINOR_DLP_OTHERS_FILEOUTCONTROL = 207;
        /// <summary>
        /// 文件流转监控
        /// </summary>
        public const int POLICY_EX_MINOR_DLP_DOC_FILEFLOWTRACK = 208;
        /// <summary>
        /// 文件传输出控制
        /// </summary>
        public const int POLICY_EX_MINOR_DLP_DOC_FILEOUTCONTROL = 209;
        /// <summary>
        /// 文档泄密网络监控
        /// </summary>
        public const int POLICY_EX_MINOR_DLP_DOC_FILELEAKEX = 210;
        /// <summary>
        /// 屏幕截图管控
        /// </summary>
        public const int POLICY_EX_MINOR_DLP_SCREEN_SNAPCTRL = 211;
        /// <summary>
        /// 屏幕水印管控
        /// </summary>
        public const int POLICY_EX_MINOR_DLP_SCREEN_WATERMARK = 212;
        /// <summary>
        /// 窗口水印
        /// </summary>
        public const int POLICY_EX_MINOR_DLP_SCREEN_WINDOWWATERMARK = 213;
        /// <summary>
        /// 精准截图管控
        /// </summary>
        public const int POLICY_EX_MINOR_DLP_SCREEN_SMARTSNAP = 214;
        /// <summary>
        /// 屏幕录制管控
        /// </summary>
        public const int POLICY_EX_MINOR_DLP_SCREEN_VEDIO = 215;
        /// <summary>
        /// 屏幕截被或者录制
        /// </summary>
        public const int POLICY_EX_MINOR_DLP_SCREEN_SMARTSNAP_NEW = 216;
        /// <summary>
        /// 打印监控
        /// </summary>
        public const int POLICY_EX_MINOR_DLP_PRINT_MONITOR = 221;
        /// <summary>
        /// 打印中心管控
        /// </summary>
        public const int POLICY_EX_MINOR_DLP_PRINT_CTRL = 222;
        /// <summary>
        /// 打印水印管控
        /// </summary>
        public const int POLICY_EX_MINOR_DLP_PRINT_WATERMARK = 223;
        /// <summary>
        /// 打印管控新版
        /// </summary>
        public const int POLICY_EX_MINOR_DLP_PRINT_CTRL_NEW = 224;
        /// <summary>
        /// 剪贴板访问监控
        /// </summary>
        public const int POLICY_EX_MINOR_DLP_OTHERS_CLIPBOARD = 231;
        /// <summary>
        /// 剪贴板访问管控
        /// </summary>
        public const int POLICY_EX_MINOR_DLP_OTHERS_BANCLIPBOARD = 232;
        /// <summary>
        /// 文件删除日志监控管控
        /// </summary>
        public const int POLICY_EX_MINOR_DLP_OTHERS_DELETEFILE = 233;

        /// <summary>
        /// 文档右键菜单管控新版
        /// </summary>
        public const int POLICY_EX_MINOR_DLP_DOC_RIGTHMENU_NEW = 234;

        /// <summary>
        /// 外部设备存储权限
        /// </summary>
        public const int POLICY_EX_MINOR_DEVICE_STORAGE_PERMISSION = 251;
        /// <summary>
        /// 加密移动设备策略
        /// </summary>
        public const int POLICY_EX_MINOR_DEVICE_STORAGE_ENC = 252;
        /// <summary>
        /// 移动外设告警通知
        /// </summary>
        public const int POLICY_EX_MINOR_DEVICE_STORAGE_ALARM = 253;
        /// <summary>
        /// 移动设备文档加密
        /// </summary>
        public const int POLICY_EX_MINOR_DEVICE_STORAGE_DOCENC = 254;
        /// <summary>
        /// 移动设备监控
        /// </summary>
        public const int POLICY_EX_MINOR_DEVICE_STORAGE_MONITOR = 255;
        /// <summary>
        /// USB设备管控
        /// </summary>
        public const int POLICY_EX_MINOR_DEVICE_USBCONTROL = 261;
        /// <summary>
        /// 硬件变更监控
        /// </summary>
        public const int POLICY_EX_MINOR_DEVICE_HARDWARECHANGE = 262;
        /// <summary>
        /// 外设管控
        /// </summary>
        public const int POLICY_EX_MINOR_DEVICE_PERIPHERAL = 263;
        /// <summary>
        /// 禁止刻录
        /// </summary>
        public const int POLICY_EX_MINOR_DLP_DOC_BURN = 271;
        /// <summary>
        /// 透明加密服务进程管控
        /// </summary>
        public const int POLICY_EX_MINOR_DES_DEFAULT = 301;
        /// <summary>
        /// 透明加密解密口令绑定
        /// </summary>
        public const int POLICY_EX_MINOR_DES_DECRYPT = 321;
        /// <summary>
        /// 透明加密解密管控策略
        /// </summary>
        public const int POLICY_EX_MINOR_DES_DECRYPT_EX = 322;
        /// <summary>
        /// 数据备份
        /// </summary>
        public const int POLICY_EX_MINOR_BACKUP = 351;
        /// <summary>
        /// 数据备份
        /// </summary>
        public const int POLICY_EX_MINOR_BACKUPNEW = 352;
        /// <summary>
        /// 屏幕背景管控
        /// </summary>
        public const int POLICY_EX_MINOR_SCREENBACKGROUND = 801;
        /// <summary>
        /// 工单系统
        /// </summary>
        public const int POLICY_EX_MINOR_WORKORDER = 802;
        /// <summary>
        /// 模板管控
        /// </summary>
        public const int POLICY_EX_MINOR_SENSITIVE = 803;
        /// <summary>
        /// 分享感知管控
        /// </summary>
        public const int POLICY_EX_MINOR_SHAREPERCEPTION = 804;

        //---------------------------公共配置类--------------------
        public const int CONFIG_GLOBAL = 1001; //全局设置
        /// <summary>
        /// Values from 1001 on are configuration entries carried in the same ID space as policies.
        /// A handler that treats every ID as a policy will also receive these.
        /// </summary>
        public const int CONFIG_DEBUGCFG = 1002; //调试设置
        public const int CONFIG_DLP = 1003;      //防文件泄密配置
        public const int CONFIG_DLP_APPNOTIFY = 1004;      //DLP设置
        public const int CONFIG_DEBUG_DISNF = 1005;      //disablenf
        public const int CONFIG_DEBUG_DISSSL = 1006;      //disablessl
        public const int CONFIG_DEBUG_DISDT = 1007;      //disable dma track
        public const int CONFIG_DEBUG_INJEXP = 1008;      //disable injexp
        public const int CONFIG_DEBUG_NFSFLT = 1009;      //disable  Dba Nfsfilter
        public const int CONFIG_DEBUG_MINIFILTER = 1010;      //disable enable Dba Minifilter, only valid for RS+
        /// <summary>
        /// These three are policies, despite sitting inside the config block at 1011 to 1013.
        /// </summary>
        public const int POLICY_UPDATETERMINAL = 1011;      //更新终端型号的Policy
        public const int POLICY_DLP_DISABLEFILEPATH = 1012;      //disable file audit by keyword
        public const int POLICY_DLP_DISABLEPROCESSPATH = 1013;      //disable file audit by processname
        public const int POLICY_DEBUG_SETTING = 1014;      //总体设置

        /// <summary>
        /// NAC IDs skip from 1201 to 1211. The gap is unassigned here.
        /// </summary>
        public const int NAC_POLICY = 1200;      //POLICY_POLICY  
        public const int NAC_Ztrust_POLICY = 1201;      //Ztrust_POLICY  
        public const int NAC_Auth_POLICY = 1211;      //Auth_POLICY

        //------------------------------------------
        // web访问软件相关策略
        public const int POLICY_EX_WEB_SOFTWARE_BLACKLIST = 1300; //软件访问黑名单管控
        public const int POLICY_EX_WEB_SOFTWARE_WHITELIST = 1301; //软件访问白名单管控
        public const int POLICY_EX_WEB_SOFTWARE_CONTROL = 1302; //软件访问管控
        public const int POLICY_EX_WEB_SOFTWARE_ROOT = 1303; //软件访问模式管控
        public const int POLICY_EX_WEB_SOFTWARE_PIRACY = 1304; //盗版网站管控
        public const int POLICY_EX_WEB_SOFTWARE_COMPLIANCE = 1305; //网站合规性管控
        public const int POLICY_EX_WEB_SOFTWARE_UWP = 1306; //网站版本管控
        public const int POLICY_EX_WEB_SOFTWARE_CHANGE = 1307; //软件更改管控
        /// <summary>
        /// Marked as retired, but 1308 is still defined, so incoming data may still carry it.
        /// </summary>
        public const int POLICY_EX_WEB_SOFTWARE_STORE = 1308; //应用商店(废弃)
    }
}
