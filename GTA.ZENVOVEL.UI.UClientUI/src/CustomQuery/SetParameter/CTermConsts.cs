namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter
{
    /// <summary>
    /// 参数设置用到的列名与关键字类型常量
    /// </summary>
    public static class CTermConsts
    {
        /// <summary>
        /// SetControl 的类型：关键字
        /// </summary>
        public const int m_Keyword = 1;
        /// <summary>
        /// SetControl 的类型：数据单位
        /// </summary>
        public const int M_Unit = 2;

        // 字段表（TSM_FLDS）与关键字表（TCM_KEYS）的列名
        public const string m_Kid = "KID";
        public const string m_Title = "TITLE";
        public const string m_KeyType = "KEYTYPE";
        public const string m_FldName = "FLDNAME";
        public const string m_DataTypeID = "DATATYPEID";
        public const string m_UnitID = "UNITID";

        // 关键字类型（TCM_KEYS.KEYTYPE）
        /// <summary>
        /// 普通关键字
        /// </summary>
        public const int M_Normalkey = 2;
        /// <summary>
        /// 默认关键字：选项来自 TCM_KEYTYPE
        /// </summary>
        public const int M_Defaultkey = 3;
        /// <summary>
        /// 提取（截止）日期关键字
        /// </summary>
        public const int M_Extraction = 4;
        /// <summary>
        /// 时间（年度＋报告期）关键字
        /// </summary>
        public const int M_DateTime = 5;
        /// <summary>
        /// 公告日期关键字
        /// </summary>
        public const int M_Disclosurekey = 6;
    }
}
