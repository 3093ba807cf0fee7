/*
 * Uses the FatuIrsBasePOPS field set unchanged over UIFatuIrsDAL.
 */
using Dorlevel.DAL.Core.Invoice;

namespace Dorlevel.POPS.Core.Invoice
{
	public class UIFatuIrsPOPS : FatuIrsBasePOPS
	{
		public UIFatuIrsPOPS()
			: base(typeof(UIFatuIrsDAL))
		{ }
	}
}
