/*
 * Declares an abstract NECODMRoot-based data manager limited to TblCaOdeMasDAL types, and
 * CaOdeMasDM, which binds it to CaOdeMasDAL with no added behaviour.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Customer;

namespace Dorlevel.DM.Core.Customer
{
	#region TblCaOdeMasDM
	public abstract class TblCaOdeMasDM<T> : NECODMRoot<T>
		where T : TblCaOdeMasDAL
	{
		protected TblCaOdeMasDM() { }
	}
	#endregion TblCaOdeMasDM

	#region CaOdeMasDM
	public class CaOdeMasDM : TblCaOdeMasDM<CaOdeMasDAL>
	{
		#region Constructors
		public CaOdeMasDM() { }
		#endregion Constructors
	}
	#endregion CaOdeMasDM
}
