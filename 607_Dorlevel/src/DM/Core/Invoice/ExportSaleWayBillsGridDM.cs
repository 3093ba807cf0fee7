/*
 * Grid data manager bound to ExportSaleWayBillsDAL, with all behavior inherited from
 * NLDVGridBaseFatDM.
 */
using Dorlevel.DAL.Core.Invoice;

namespace Dorlevel.DM.Core.Invoice
{
    public class ExportSaleWayBillsGridDM : NLDVGridBaseFatDM<ExportSaleWayBillsDAL>
    {
    }
}
