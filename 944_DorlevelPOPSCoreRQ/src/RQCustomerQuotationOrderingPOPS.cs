/*
 * Adds a QuotationDate descriptor to the shared requisition-operation fields for the customer
 * quotation ordering data type.
 */
using static Dorlevel.Catalog.Catalogs.LookUp.Core;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.RQ;
namespace Dorlevel.POPS.Core.RQ
{
    //firma teklif siparişleri tutma
    public class RQCustomerQuotationOrderingPOPS : RQOperationsPOPS<IFDOfRQCustomerQuotationOrdering>
    {
        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForDAL pop;

            // Unlike the two quotation classes, this QuotationDate has only a label and no
            // required check.
            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 196)
            };
            Add("QuotationDate", pop);
        }
    }
}
