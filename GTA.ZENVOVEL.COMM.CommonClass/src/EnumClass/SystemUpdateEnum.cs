/*
 * Groups the enumerations read from client configuration: interface language and software edition.
 */
namespace GTA.ZENVOVEL.COMM.CommonClass.EnumClass
{
    /// <summary>
    /// 系统升级相关枚举
    /// </summary>
    public class SystemUpdateEnum
    {
        /// <summary>
        /// 客户端界面语言(配置项ClientLanguageType)
        /// </summary>
        public enum LanguageType
        {
            Chinese = 1,
            English = 2
        }

        /// <summary>
        /// 软件版本类型(配置项SoftEdition)
        /// </summary>
        public enum ZenvovelSoftVersion
        {
            Terminal = 1,
            StandAloneServer = 2,
            Client = 3,
            ClientServer = 4,
            TerminalServer = 5,
            ServerTerminal = 6,
            ClientUSB = 7,
            Zenvovel = 8,
            Fmd = 9,
            FmdInAcademy = 10,
            FMD2 = 11,
            FMD3 = 12,
            /// <summary>
            /// Numbers 13 to 18 and 20 have no member, so such a SoftEdition value still casts but
            /// matches no name; 19 and 21 equal the FuncationType members.
            /// </summary>
            ZENVOVEL_PS_C = 19,
            ZENVOVEL_PS_M = 21
        }
    }
}
