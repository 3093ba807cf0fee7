/*
 * Binds a CaharExtendedBaseDM data manager to UICaharDAL without adding behaviour.
 */
namespace Dorlevel.DM.Core.Customer
{
	public class UICaharDM : CaharExtendedBaseDM<DAL.Core.Customer.UICaharDAL>
	{
		#region Constructors
		public UICaharDM() { }
		#endregion //Constructors
	}
}
