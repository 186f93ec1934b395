/*
 * Wraps the language enumeration used to pick Chinese or English.
 */
namespace GTA.ZENVOVEL.COMM.CommonClass.EnumClass
{
    /// <summary>
    /// 语言类型
    /// </summary>
    public class LangType
    {
        public enum EnumLangType
        {
            EnumLangCH = 1,
            EnumLangEN = 2
        }
    }
}
