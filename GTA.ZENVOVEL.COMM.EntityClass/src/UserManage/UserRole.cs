/*
 * Record linking a CID to a role's RID through its own CRID.
 */
namespace GTA.ZENVOVEL.COMM.EntityClass.UserManage
{
   public class UserRole
        {
        public int CRID;
        public int CID;
        public int RID;
        }
}
