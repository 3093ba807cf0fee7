/*
 * Data manager for FatIrsStharOtrDAL records, relying only on WFDM.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Invoice;

namespace Dorlevel.DM.Core.Invoice
{
    public class FatIrsStharOtrDM : WFDM<FatIrsStharOtrDAL>
    {
    }
}
