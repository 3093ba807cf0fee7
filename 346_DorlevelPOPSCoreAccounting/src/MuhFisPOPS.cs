/*
 * Binds the shared TblMuhFisPOPS field set to MuhFisDAL, adding nothing.
 */
using Dorlevel.DAL.Core.Accounting;

namespace Dorlevel.POPS.Core.Accounting
{
	public class MuhFisPOPS : TblMuhFisPOPS<MuhFisDAL>
	{
	}
}
