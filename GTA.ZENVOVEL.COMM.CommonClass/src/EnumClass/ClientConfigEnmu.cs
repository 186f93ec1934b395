namespace GTA.ZENVOVEL.COMM.CommonClass.EnumClass
{
    /// <summary>
    /// 客户端配置键值枚举类
    /// </summary>
    public class ClientConfigEnmu
    {
        //索引缓存最后同步时间
        #region 客户端软件配置
        /// <summary>
        /// 索引缓存最后同步时间
        /// </summary>
        /// 在客户端本地数据中保存索引数据缓存的最后同步到数据服务器上索引数据缓存的时间标记。客户端每次登录时，根据服务器索引数据缓存的最后同步时间与客户端索引缓存的最后同步时间作比较，如果客户端较旧，则下载更新客户端索引数据缓存。
        public static string IndexCacheSynchLastTime = "IndexCacheSynchLastTime";
        //客户端软件版本
        /// <summary>
        /// 客户端软件版本
        /// </summary>
        /// 客户端在启动时，根据这个值与客户端升级包的的软件版本作比较，如果客户端较新则完成客户端的更新。版本信息以字符串的形式（如2.0.2003.01.05.001，各数字以点分隔）保存在客户端配置文件中。
        public static string SoftEdition = "SoftEdition";
        //客户端最后下载的更新包编号
        /// <summary>
        /// 客户端最后下载的更新包编号
        /// </summary>
        /// 客户端在每次设置日期时，首先到升级服务器取得客户端最小更新包号，如果客户端最后下载的更新包编号小于客户端最小更新包号，则客户端自动更新客户端。各个登陆客户端以统一的从1开始编号的次序的唯一整数保存在数据中心的数据库中新生成的客户端日期专用表中。
        public static string ClientLastDownCode = "ClientLastDownCode";
        //软件版本号
        /// <summary>
        /// 客户端软件版本号
        /// </summary>
        /// 用于客户端自动更新，当前软件版本号
        public static string ClientSoftVersionNumber = "ClientSoftVersionNumber";
        
        //升级客户端可执行文件全路径
        /// <summary>
        /// 升级客户端可执行文件全路径
        /// </summary>
        /// 客户端检测到升级包中存在自动升级客户端可执行文件时，即将相应文件复制到本地系统路径下。
        public static string ClientUpdateExeFile = "ClientUpdateExeFile";
        //更新所复制客户端可执行文件到客户端系统路径
        /// <summary>
        /// 自动升级客户端所覆盖客户端可执行文件的路径位置
        /// </summary>
        /// 用于客户端自动更新，路径为真正的执行文件路径，不包括exe字样在
        public static string ClientUpdateSystemPath = "ClientUpdateSystemPath";
        //客户端升级包在服务器上的位置
        /// <summary>
        /// 客户端升级包在服务器上的位置
        /// </summary>
        /// 由参数管理中的FTP服务器IP地址加上升级客户端升级包位置
        public static string ClientPackagePath = "SoftUpdate_ClientSoft";
        /// <summary>
        /// 客户端可执行文件全路径和名称
        /// </summary>
        /// 如：E:\Program Files\GSI\client\GtaEconCube.exe
        public static string UserClientExeFile = "UserClientExeFile";
        /// <summary>
        /// 客户端系统路径
        /// </summary>
        /// 如：E:\Program Files\GSI\client
        public static string UserClientSystemPath = "UserClientSystemPath";
        /// <summary>
        /// 客户端临时文件路径
        /// </summary>
        /// Update
        public static string ClientUpdateTempFile = "UpdateTempFile";
        /// <summary>
        /// 客户端备份文件路径
        /// </summary>
        /// SoftBackup
        public static string SoftBackUp = "SoftBackUp";
        //通讯类型
        /// <summary>
        /// 通讯类型（SqlServer和FTP）
        /// </summary>
        /// SqlServer和FTP
        public static string ProxyTypeName = "ProxyTypeName";
        //FMD配置文件全路径
        /// <summary>
        /// FMD配置文件全路径（包括执行程序全路径）
        /// </summary>
        /// fmd\Client\FmdClient.exe
        public static string ClientFMDExeFile = "FMDExeFile";
        //FMD文件当前路径
        /// <summary>
        /// FMD文件当前路径
        /// </summary>
        /// fmd
        public static string ClientFMD = "Fmd";
        //是否启动FMD文件
        /// <summary>
        /// 是否启动FMD文件
        /// </summary>
        /// 快速访问：启动，资料浏览，不启动
        public static string RunProcess = "RunProcess";
        //Fmd配置文件的账号名
        /// <summary>
        /// Fmd配置文件的账号名
        /// </summary>
        public static string FmdLoginName = "FmdLoginName";
        //Fmd配置文件中的数据服务器IP地质
        /// <summary>
        /// Fmd配置文件中的数据服务器IP地质
        /// </summary>
        public static string FmdDataServerIP = "FmdDataServerIP";
        //权限缓存文件名
        public static string RightCacheFileName = "RightCacheFileName";
        //权限缓存服务器状态配置表名
        public static string RightCacheSynchLastTime = "RightCacheSynchLastTime";
        //权限缓存服务数据库名
        public static string GtaUserRightName = "GtaUserRightName";
        #endregion
        #region 客户端程序参数配置
        //客户端应答时间，单位：秒
        /// <summary>
        /// 客户端应答时间
        /// </summary>
        /// 取出非临时数据的时间间隔
        public static string ClientResponseTime = "ClientResponseTime";
        //客户端界面语言标识
        /// <summary>
        /// 客户端界面语言标识
        /// </summary>
        /// 中文简体（C），中文繁体（TC），英文（E）
        public static string ClientLanguageType = "ClientLanguageType";
        //客户端登录类型
        /// <summary>
        /// 客户端登录类型
        /// </summary>
        /// 0-Internet方式，1-局域网方式，2-WAN方式
        public static string ClientLoginType = "ClientLoginType";
        /// <summary>
        /// 数据服务器IP地址
        /// </summary>
        /// 获取数据服务器IP地质
        public static string DataServerIP = "DataServerIP";
        /// <summary>
        /// 数据服务器名称
        /// </summary>
        public static string DataServerName = "DataServerName";
        /// <summary>
        /// 权限服务器Ip
        /// </summary>
        /// 获取权限服务器ip地质
        public static string GtaUserRightServerIp = "GtaUserRightServerIp";
        //客户端登录账号
        /// <summary>
        /// 客户端登录账号
        /// </summary>
        public static string LoginName = "LoginName";
        //客户端登录密码
        /// <summary>
        /// 客户端登录密码
        /// </summary>
        public static string Password = "Password";
        //客户代理服务器密码
        /// <summary>
        /// 代理服务器密码
        /// </summary>
        /// 代理服务器的密码
        public static string ProxyPassword = "ProxyPassword";
        //客户端代理服务器IP地质
        /// <summary>
        /// 代理服务器IP地质
        /// </summary>
        /// 适用于Internet方式或WAN方式登录时的代理服务器的IP地址
        public static string ProxyServerIP = "ProxyServerIP";
        /// <summary>
        /// 代理服务器端口号
        /// </summary>
        /// 适用于Internet方式或WAN方式登录时的代理服务器的端口号
        public static string ProxyServerPort = "ProxyServerPort";
        /// <summary>
        /// 客户端代理服务器标识
        /// </summary>
        /// 0-内网（IE或手动），1-电信，2-其他
        public static string ProxyType = "ProxyType";
        /// <summary>
        /// 客户端代理服务器是否为Ie
        /// </summary>
        /// Y-客户端代理服务器为IE,否则为N 
        public static string ProxyIE = "ProxyIE";
        /// <summary>
        /// 代理服务器登录账号
        /// </summary>
        /// 代理服务器的登录账号名
        public static string ProxyUserName = "ProxyUserName";
        //记住密码标识
        /// <summary>
        /// 记住密码标识
        /// </summary>
        /// Y或N
        public static string RememberPassword = "RememberPassword";
        //升级服务器IP
        /// <summary>
        /// 升级服务器IP
        /// </summary>
        /// 升级服务器IP
        public static string UpdateServerIP = "UpdateServerIP";
        /// <summary>
        /// 升级服务器名称
        /// </summary>
        /// 升级服务器名称
        public static string UpdateServerName = "UpdateServerName";
        /// <summary>
        /// 客户端用户类型
        /// </summary>
        /// 正式户或试用户
        public static string UpdateUserType = "UpdateUserType";
        //客户端用户服务器IP
        /// <summary>
        /// 用户服务器IP
        /// </summary>
        /// 用户服务器IP
        public static string UserServerIP = "UserServerIP";
        /// <summary>
        /// 用户服务器名称
        /// </summary>
        public static string UserServerName = "UserServerName";
        /// <summary>
        /// 查询日期用例
        /// </summary>
        public static string ServiceMessageTime = "ServiceMessageTime";
        /// <summary>
        /// 默认最新数据
        /// </summary>
        public static string NewDataFirst = "NewDataFirst";
        #endregion
    }
}
