/*
 * Plain record holding an IP range as begin and end strings, keyed by CID.
 */
namespace GTA.ZENVOVEL.COMM.EntityClass.UserManage
{
   public class UserIP
        {
        public int CIID;
        public int CID;
        public string BEGINIP;
        public string ENDIP;
        public int ISSTATE; 
        }
}
