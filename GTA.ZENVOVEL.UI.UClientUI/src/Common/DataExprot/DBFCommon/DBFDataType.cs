namespace GTA.ZENVOVEL.UI.UClientUI.Common.DataExprot.DBFCommon
{
    /// <summary>
    /// dbf支持的数据类型
    /// </summary>
    enum DBFDataType
    {
        /// <summary>
        /// 整型
        /// </summary>
        Integer = 'I',
        /// <summary>
        /// 字符型
        /// </summary>
        Character = 'C',
        /// <summary>
        /// 浮点型
        /// </summary>
        Float = 'F',
        /// <summary>
        /// 日期型
        /// </summary>
        Date ='D',
        /// <summary>
        /// 备注型
        /// </summary>
        Memo = 'M',
        /// <summary>
        /// 数字型
        /// </summary>
        Number='N'
    }
}
