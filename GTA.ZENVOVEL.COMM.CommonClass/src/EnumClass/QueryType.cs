/*
 * Wraps the query kind enumeration: ordinary, or listing stocks, bonds or funds.
 */
namespace GTA.ZENVOVEL.COMM.CommonClass.EnumClass
{
    /// <summary>
    /// 查询类型：普通查询，或按上市日期查询股票、债券、基金
    /// </summary>
    public class QueryType
    {
        public enum EnumQueryType
        {
            EnumNormal = 0,
            EnumStockLst = 1,
            EnumBondLst = 2,
            EnumFundLst = 3
        }
    }
}
