#region << 命 名 空 间 >>
using System.Data;
#endregion

namespace GTA.ZENVOVEL.COMM.EntityClass.UserManage
{
   /// <summary>
   /// 角色
   /// </summary>
   public class Role
   {
       #region<< 数 据 域 >>
       /// <summary>
       /// 角色ID
       /// </summary>
       public int RID = 0;
       
       /// <summary>
       /// 角色名称
       /// </summary>
       public string RNAME = string.Empty;
       
       /// <summary>
       /// 角色描述
       /// </summary>
       public string RDESCN = string.Empty;
       
       /// <summary>
       /// 角色数据库列表
       /// </summary>
       public DataTable ROLEDBLIST = null;
       
       /// <summary>
       /// 角色用户
       /// </summary>
       public DataTable ROLEUSER = null;
       #endregion
   }
}
