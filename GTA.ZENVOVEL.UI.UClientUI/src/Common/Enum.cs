namespace GTA.ZENVOVEL.UI.UClientUI.Common
{
    /// <summary>
    /// 数据库列表类型
    /// </summary>
    public enum DATABASETYPEENUM
    {
        /// <summary>
        /// Explicit values; keep them stable wherever they are stored or compared as integers.
        /// </summary>
        ALLDATABASE = 0,
        HAVEPOPEDOMDATABASE = 1,
        NOPOPEDOMDATABASE = 2
    }

    /// <summary>
    /// 树类型
    /// </summary>
    public enum NODETYPEENUM
    {
        FOLDERNODE = 1,
        MODELNODE = 2,
        FIELDNODE = 3,
    }

    /// <summary>
    /// 数据下载文件类型
    /// </summary>
    public enum DATAEXPORTTYPEENUM
    {
        /// <summary>
        /// Numbering starts at 1, so a default of 0 matches no export type.
        /// </summary>
        TXTDATATYPE = 1,
        CSVDATATYPE = 2,
        EXCELDATATYPE = 3,
        DBFDATATYPE = 4
    }




    /// <summary>
    /// 文件生成的状态有：等待，开始，成功，错误
    /// </summary>
    public enum ExtractEnum
    {
        /// <summary>
        /// Values are implicit, and the declaration order is not the lifecycle order. Reordering
        /// changes the stored integers.
        /// </summary>
        Wait,   //等待
        Success, //成功
        Start,   //开始
        Error    //错误

    }

}
