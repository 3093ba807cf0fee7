/*
 * A generic base that registers the field descriptors shared by the requisition, quotation and
 * order operation classes, on top of what TSFilterPOPS registers. Each descriptor is added under a
 * string key. Each one sets a label resource and, where needed, a catalog lookup, a length cap, a
 * code check or a required check. Subclasses call base.DoInit first and then add their own
 * entries. So when a subclass adds QuotationDate, all of these entries are already in place.
 */
using Dorlevel.POPS.Core.Common;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.RQ;
using Dorlevel.Core;
using LookUpCore = Dorlevel.Catalog.Catalogs.LookUp.Core;
using CodeCore = Dorlevel.Catalog.Catalogs.Code.Core;

namespace Dorlevel.POPS.Core.RQ
{
    //sistemden alma
    public class RQOperationsPOPS<IFData> : TSFilterPOPS<IFData> where IFData : IFDOfRQOperations
    {
        /// <summary>
        /// Calls base.DoInit before any Add so the TSFilterPOPS fields come first. The single pop
        /// variable is reassigned for each field, and each instance is handed to Add before the
        /// next one is built.
        /// </summary>
        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForDAL pop;

            // The requisition number is capped at 15 characters and uses the RQ document-code
            // lookup on column FATIRS_NO. QuotationNo below shares this lookup but has a different
            // label.
            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 97),
                LookUps = { new POPForLookUp(LookUpCore.RQ.RQ_DOC_CODE, "FATIRS_NO") },
                MaxLength = 15,
            };
            Add("RequisitionNo", pop);

            // RequisitionDate, and each Close and Generate switch below, has only a label: no
            // lookup, length cap or validation.
            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 194)
            };
            Add("RequisitionDate", pop);

            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 543)
            };
            Add("CloseQuotedRequistions", pop);

            // CodeID and POPCodeIDValidation both name PROJECT_CODE, so the value is checked
            // against the same code set the field is bound to.
            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 224),
                LookUps = { new POPForLookUp(LookUpCore.Accounting.ACC_PROJECT_CODE, "PROJE_KODU") },
                MaxLength = 15,
                CodeID = CodeCore.Account.PROJECT_CODE,
                ValidationList =
                    {
                        new POPValidationData(new POPCodeIDValidation(CodeCore.Account.PROJECT_CODE))
                    }
            };
            Add("ProjectCode", pop);

            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 98),
                LookUps = { new POPForLookUp(LookUpCore.RQ.RQ_DOC_CODE, "FATIRS_NO") },
                MaxLength = 15
            };
            Add("QuotationNo", pop);

            // QuotationCurrentAccountCode is optional and only code-checked against the customer
            // code set. OrderCurrentAccountCode at the end has the same lookup, cap and code
            // check, but also requires a value.
            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 202),
                LookUps = { new POPForLookUp(LookUpCore.Customer.CUSTOMER_MASTER_INFO, "CARI_KODU") },
                MaxLength = 15,
                CodeID = CodeCore.Customer.CODE,
                ValidationList =
                    {
                        new POPValidationData(new POPCodeIDValidation(CodeCore.Customer.CODE))
                    }
            };
            Add("QuotationCurrentAccountCode", pop);

            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 574),
            };
            Add("GenerateQuotationsByProjectGrouping", pop);

            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 558)
            };
            Add("GenerateOrdersByProjectGrouping", pop);

            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 544)
            };
            Add("CloseOrderedRequistions", pop);

            // PaymentCode has a customer payment-code lookup but no length cap or validation.
            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 449),
                LookUps = { new POPForLookUp(LookUpCore.Customer.CUSTOMER_PAYMENT_CODE, "ODEKOD") }
            };
            Add("PaymentCode", pop);

            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 575)
            };
            Add("CloseOrderedQuotations", pop);

            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 455)
            };
            Add("CloseNotOrderedQuotationsOfCustomerInquiry", pop);

            // StartOrderNo and StartQuotationNo must be filled in and hold at most 15 characters.
            // OrderDate between them must be filled in but has no length cap.
            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 301),
                MaxLength = 15,
                ValidationList =
                {
                    new POPValidationData(new POPRequiredValidation())
                }
            };
            Add("StartOrderNo", pop);

            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 302),
                ValidationList =
                {
                    new POPValidationData(new POPRequiredValidation())
                }
            };
            Add("OrderDate", pop);

            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 316),
                MaxLength = 15,
                ValidationList =
                {
                    new POPValidationData(new POPRequiredValidation())
                }
            };
            Add("StartQuotationNo", pop);

            // Shares label resource 202 with both current-account code fields but has no lookup,
            // cap or validation.
            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 202)
            };
            Add("ListOfQuotationCurrentAccountCodes", pop);

            // Carries two validations, the customer code check and the required check. It is the
            // only current-account field in this class that must be filled in.
            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 202),
                LookUps = { new POPForLookUp(LookUpCore.Customer.CUSTOMER_MASTER_INFO, "CARI_KODU") },
                MaxLength = 15,
                CodeID = CodeCore.Customer.CODE,
                ValidationList =
                {
                    new POPValidationData(new POPCodeIDValidation(CodeCore.Customer.CODE)),
                    new POPValidationData(new POPRequiredValidation())
                }
            };
            Add("OrderCurrentAccountCode", pop);
        }
    }
}
