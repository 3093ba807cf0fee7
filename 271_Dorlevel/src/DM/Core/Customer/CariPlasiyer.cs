/*
 * Declares an abstract NECODMRoot-based manager limited to TblCariPlasiyerDAL types, and
 * CariPlasiyerDM, which binds it to CariPlasiyerDAL. CariPlasiyerDM has an empty body, so all its
 * behaviour comes from NECODMRoot.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;

namespace Dorlevel.DM.Core.Customer
{
	#region TblCariPlasiyerDM
	public abstract class TblCariPlasiyerDM<T>: NECODMRoot<T> where T:TblCariPlasiyerDAL
	{
		
		#region Constructors
		protected TblCariPlasiyerDM() { }
		#endregion Constructors
	}
	#endregion TblCariPlasiyerDM

	#region CariPlasiyerDM
	public class CariPlasiyerDM: TblCariPlasiyerDM<CariPlasiyerDAL>
	{
		
	}
	#endregion CariPlasiyerDM
}
