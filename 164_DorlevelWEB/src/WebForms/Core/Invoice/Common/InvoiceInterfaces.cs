/*
 * Int-backed enum: MasterInfo is set to 0, so the other members follow as 1 through 4.
 */
using System.Web;

namespace Dorlevel.WEB.WebForms.Core.Invoice.Common
{
    public enum InvoiceInterfaces:int
    {
        MasterInfo=0,
        SupplementalInfo,
        ConditionInfo,
        ItemInfo,
        TotalInfo
    }
}
