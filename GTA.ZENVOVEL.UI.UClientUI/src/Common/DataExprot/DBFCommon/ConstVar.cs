namespace GTA.ZENVOVEL.UI.UClientUI.Common.DataExprot.DBFCommon
{
    /// <summary>
    /// FILEIINFOSIZE, FIELD_DESCRIPT_LEN and COLUMNSDESCLENGTH all hold the same 32-byte column
    /// descriptor size, so keep them equal. Column names fit in 11 bytes, 0x0D ends the header, and
    /// 0x1A ends the file.
    /// </summary>
    class ConstVar
    {
        ///<summary>
        /// Default encoding language driver ID(MDX050322)
        ///</summary>
        public const int LANGUAGEDRIVERID = 122;
        ///<summary>
        /// 文件信息大小
        ///</summary>        
        public const int FILEHEADERRECORDSSIZE = 263;
        ///<summary>
        /// 标识是文件头的结尾
        ///</summary>
        public const byte FILEHEADENDFLAG = 0x0D;
        ///<summary>
        /// 数据库文件中列信息所占的大小
        ///</summary>
        public const int FILEIINFOSIZE = 32;
        ///<summary>
        /// 文件描述字节数
        ///</summary>
        public const int FIELD_DESCRIPT_LEN = 32;
        ///<summary>
        /// 数据库文件版本号
        ///</summary>
        public const int DBFVERSION = 0x30;
        ///<summary>
        /// 文件结束符 (0x1A)
        ///</summary>
        public const byte FILEENDCHAR = 0x1A;
        ///<summary>
        /// 带备注文件标识(带备注文件的扩展名大致为FPT,DBT)
        ///</summary>
        public const byte HAVEMEMOFILE = 0x02;
        ///<summary>
        /// COLUMNS DESC fields. OF HEADER LENGTH
        ///</summary>
        public const byte COLUMNSDESCLENGTH = 32;
        ///<summary>
        /// COLUMN NAME LENGTH (11)
        ///</summary>
        public const byte COLUMNNAMEMAXLENGTH = 11;
    }
}
