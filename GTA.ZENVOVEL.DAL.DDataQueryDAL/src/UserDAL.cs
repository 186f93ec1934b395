namespace GTA.ZENVOVEL.DAL.DDataQueryDAL
{
    /// <summary>
    /// 用户信息DAL层
    /// </summary>
    public class UserDAL
    {
    }
}
