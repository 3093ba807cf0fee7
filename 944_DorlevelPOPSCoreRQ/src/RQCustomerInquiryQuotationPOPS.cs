/*
 * Adds a required QuotationDate to the shared requisition-operation fields for the
 * customer-inquiry quotation data type.
 */
using static Dorlevel.Catalog.Catalogs.LookUp.Core;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.RQ;
namespace Dorlevel.POPS.Core.RQ
{
    //fiyat teklifi
    public class RQCustomerInquiryQuotationPOPS : RQOperationsPOPS<IFDOfRQCustomerInquiryQuotation>
    {
        protected override void DoInit()
        {
            base.DoInit();

            // Runs after base.DoInit, so every RQOperationsPOPS field is registered before
            // QuotationDate. The same resource pair labels QuotationDate in the sibling quotation
            // classes.
            NECOPOPForDAL pop;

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
