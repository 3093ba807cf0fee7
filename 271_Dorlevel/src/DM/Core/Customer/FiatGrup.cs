/*
 * Declares an abstract NECODMRoot-based manager limited to TblFiatGrupDAL types, with a protected
 * constructor. FiatGrupDM binds it to FiatGrupDAL and adds no members of its own.
 */
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Catalog;
using Dorlevel.Core;
using NECOGlobalBridge = Dorlevel.Forerunner;

namespace Dorlevel.DM.Core.Customer
{
	#region TblFiatGrupDM
	public abstract class TblFiatGrupDM<T> : NECODMRoot<T> where T : TblFiatGrupDAL
	{
		#region Constructors
		protected TblFiatGrupDM() { }
		#endregion Constructors
	}
	#endregion TblFiatGrupDM

	#region FiatGrupDM
	public class FiatGrupDM : TblFiatGrupDM<FiatGrupDAL>
	{
	}
	#endregion FiatGrupDM
}
