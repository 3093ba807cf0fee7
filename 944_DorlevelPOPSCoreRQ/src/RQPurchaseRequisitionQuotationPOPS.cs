/*
 * Adds a required QuotationDate to the shared requisition-operation fields for the purchase
 * requisition-to-quotation data type.
 */
using static Dorlevel.Catalog.Catalogs.LookUp.Core;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.RQ;

namespace Dorlevel.POPS.Core.RQ
{
    //talep -> teklif
    public class RQPurchaseRequisitionQuotationPOPS : RQOperationsPOPS<IFDOfRQPurchaseRequisitionQuotation>
    {
        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForDAL pop;

            // Uses the same label and required check as the QuotationDate of the customer-inquiry
            // quotation class, and is added after all base fields.
            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 196),
                ValidationList =
                {
                    new POPValidationData(new POPRequiredValidation())
                }
            };
            Add("QuotationDate", pop);
        }
    }
}
