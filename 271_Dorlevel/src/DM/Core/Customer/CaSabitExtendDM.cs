/*
 * Binds a TblCaSabitDMBase data manager to CaSabitExtendDAL without adding behaviour.
 */
namespace Dorlevel.DM.Core.Customer
{
	public class CaSabitExtendDM : TblCaSabitDMBase<DAL.Core.Customer.CaSabitExtendDAL>
	{
		#region Constructor
		public CaSabitExtendDM() { }
		#endregion Constructor
	}
}
