/*
 * Enumerates word categories, from NOKEYWORD with value 0 up to EVENTKEYWORD with value 6.
 */
namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery
{
    /// <summary>
    ///此枚举指出系统中出现的常见单词类型 
    /// </summary>
    public enum KeyWordType
    {
        NOKEYWORD,
        CODEKEYWORD,
        GENERALKEYWORD,
        OTHERKEYWORD,
        STATEKEYWORD,
        FINANCEKEYWORD,
        EVENTKEYWORD
    }
}
