using GTA.ZENVOVEL.COMM.EntityClass;

namespace GTA.ZENVOVEL.UI.UClientUI.Common.DataExprot
{
    /// <summary>
    /// 表示行分隔符常用的类型
    /// </summary>
    public enum enumRowCompart
    { 
        /// <summary>
        /// Row separators include the line-ending styles as well as single characters.
        /// </summary>
        CRLF,
        CR,
        LF,
        Semicolon,
        Comma,
        Tab,
        VerticalBar
    
    }

    /// <summary>
    /// 表示列分隔符常用的类型
    /// </summary>
    public enum enumColCompart
    { 
        Tab,
        Comma,
        Semicolon,
        VerticalBar
    }

    /// <summary>
    /// 表示分隔符的限制符
    /// </summary>
    public enum enumTextLimite
    { 
        /// <summary>
        /// None writes fields without any quoting character.
        /// </summary>
        DQuotation,//双引号
        SQuotation,//单引号
        None//不使用限制符
    }

    /// <summary>
    /// 表示文件的编码方式
    /// </summary>
    public enum enumFileType
    { 
        /// <summary>
        /// The member names follow the names of the encodings they stand for.
        /// </summary>
        gb2312,//简体中文
        big5,//繁体中文
        unicode//unicode
    }


}
