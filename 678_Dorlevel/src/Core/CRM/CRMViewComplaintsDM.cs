/*
 * Declares an empty generic data manager whose record type must derive from CRMViewComplaintsDAL;
 * all behaviour comes from the WFDM base.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Resource.Common;
using Dorlevel.Packages.Globals;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.Core.CRM
{
	public class CRMViewComplaintsDM<gtRDAL> : Dorlevel.Database.DAL.WFDM<gtRDAL>
		where gtRDAL : CRMViewComplaintsDAL
	{

	}
}
