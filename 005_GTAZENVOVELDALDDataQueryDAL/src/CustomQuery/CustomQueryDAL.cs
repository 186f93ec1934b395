namespace GTA.ZENVOVEL.DAL.DDataQueryDAL.CustomQuery
{
    /// <summary>
    /// 
    /// 功能:自定义查询DAL
    /// 
    /// </summary>
    class CustomQueryDAL
    {
    }
}
