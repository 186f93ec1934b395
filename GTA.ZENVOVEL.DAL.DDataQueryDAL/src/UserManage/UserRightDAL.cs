/*
 * Holds the UserRightDAL class declaration for the UserManage data access layer.
 */
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using GTA.ZENVOVEL.COMM.CommonClass.EnumClass;

namespace GTA.ZENVOVEL.DAL.DDataQueryDAL.UserManage
{
	public class UserRightDAL
	{
}
}
