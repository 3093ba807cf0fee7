/*
 * Builds the list of filter and option entries for batch invoicing of waybills by overriding
 * DoInit. After the base class runs its own setup, each region creates one NECOPOPForDAL, sets its
 * language resource and, where needed, a lookup, a maximum length or a code-ID validation, then
 * adds it under a string key. The class is generic over IFData, constrained to
 * IFDOfBatchInvoicing, so the purchase and sales subclasses reuse this whole list and can append
 * entries after it. Keys ending in LB and UB come in pairs that are set up identically and differ
 * only in the key.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Common;

using Dorlevel.DAL.Core.Invoice;

using static Dorlevel.Catalog.Catalogs;

using LookUpOfCore = Dorlevel.Catalog.Catalogs.LookUp.Core;
using CodeOfCore = Dorlevel.Catalog.Catalogs.Code.Core;

namespace Dorlevel.POPS.Core.Invoice
{
    public class BatchInvoicingPOPS<IFData> : TSFilterPOPS<IFData>
        where IFData: IFDOfBatchInvoicing
    {
        #region Methods

            #region Protected Methods

                #region Initialize

        /// <summary>
        /// The purchase and sales subclasses call this method before adding their own entries, so
        /// everything registered here comes ahead of theirs.
        /// </summary>
        protected override void DoInit()
        {
            // Runs first so that whatever the base class registers is added before any entry in
            // this method.
            base.DoInit();

            #region Current account code

            // One local variable is reused for every entry. Each region gives it a new instance
            // before setting anything, so no setting from the previous region carries over into
            // the next entry.
            NECOPOPForDAL aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 943);

            // The lookup is built from a catalog constant and a column name. The UB entry below
            // repeats the same pair, so both keys of the pair offer the same lookup.
            aPOPForDAL.LookUps.Add(
                new POPForLookUp(
                    LookUpOfCore.Customer.CUSTOMER_MASTER_INFO, "CARI_KODU"
                )
            );

            // Caps the value at 15 characters. The waybill code, invoice code and project code
            // entries use the same limit.
            aPOPForDAL.MaxLength = 15;

            aPOPForDAL.CodeID = CodeOfCore.Customer.CODE;

            // The validation is built from CodeID as it stands at this moment, so CodeID must be
            // assigned on the line above first. Swapping the two steps would build the check from
            // whatever CodeID held before.
            aPOPForDAL.ValidationList.Add(
                new POPValidationData(
                    new POPCodeIDValidation(aPOPForDAL.CodeID)
                )
            );

            // Every key added in this method is distinct, so each Add registers a separate entry.
            Add("CurrentAccountCodeLB", aPOPForDAL);

            #endregion

            #region Current account code

            // Mirrors the LB entry above step for step: the same resource, lookup, 15-character
            // limit, CodeID and validation.
            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 943);

            aPOPForDAL.LookUps.Add(
                new POPForLookUp(
                    LookUpOfCore.Customer.CUSTOMER_MASTER_INFO, "CARI_KODU"
                )
            );

            aPOPForDAL.MaxLength = 15;

            aPOPForDAL.CodeID = CodeOfCore.Customer.CODE;

            aPOPForDAL.ValidationList.Add(
                new POPValidationData(
                    new POPCodeIDValidation(aPOPForDAL.CodeID)
                )
            );

            Add("CurrentAccountCodeUB", aPOPForDAL);

            #endregion

            #region Waybill Date

            // The date entries get only a language resource. No lookup, length cap or validation
            // is set for them here.
            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 529);

            Add("WaybillDateLB", aPOPForDAL);

            #endregion

            #region Waybill Date

            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 529);

            Add("WaybillDateUB", aPOPForDAL);

            #endregion

            #region Waybill Code

            // Uses the same invoice-document lookup and column as the InvoiceCode entry further
            // down.
            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 1966);

            aPOPForDAL.LookUps.Add(
                new POPForLookUp(
                    LookUpOfCore.Invoice.INVOICE_DOC_CODE, "FATIRS_NO"
                )
            );

            // Set separately on the LB and UB entries. Changing one without the other would give
            // the pair different limits.
            aPOPForDAL.MaxLength = 15;

            Add("WaybillCodeLB", aPOPForDAL);

            #endregion

            #region Waybill Code

            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 1966);

            aPOPForDAL.LookUps.Add(
                new POPForLookUp(
                    LookUpOfCore.Invoice.INVOICE_DOC_CODE, "FATIRS_NO"
                )
            );

            aPOPForDAL.MaxLength = 15;

            Add("WaybillCodeUB", aPOPForDAL);

            #endregion

            #region Invoice Date

            // InvoiceDate and IntegrationDate are single entries, not LB/UB pairs.
            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 937);

            Add("InvoiceDate", aPOPForDAL);

            #endregion

            #region Integration Date

            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 854);

            Add("IntegrationDate", aPOPForDAL);

            #endregion

            #region Invoice Code

            // Shares the lookup and the 15-character limit of the waybill code pair but is
            // registered once, without a UB counterpart.
            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 2782);

            aPOPForDAL.LookUps.Add(
                new POPForLookUp(
                    LookUpOfCore.Invoice.INVOICE_DOC_CODE, "FATIRS_NO"
                )
            );

            aPOPForDAL.MaxLength = 15;

            Add("InvoiceCode", aPOPForDAL);

            #endregion

            #region Salesman Code

            // Has a lookup but no MaxLength or validation, so only the lookup constrains it in
            // this setup.
            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 518);

            aPOPForDAL.LookUps.Add(
                new POPForLookUp(
                    LookUpOfCore.Customer.CUSTOMER_SALESMAN_CODE, "PLASIYER_KODU"
                )
            );

            Add("SalesmanCode", aPOPForDAL);

            #endregion

            #region Waybill Type

            // Like the waybill date pair, both type entries carry only a language resource.
            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 1921);

            Add("WaybillTypeLB", aPOPForDAL);

            #endregion

            #region Waybill Type

            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 1921);

            Add("WaybillTypeUB", aPOPForDAL);

            #endregion

            #region Condition Code

            // Both condition code entries get the lookup but no length cap.
            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 1907);

            aPOPForDAL.LookUps.Add(
                new POPForLookUp(
                    LookUpOfCore.Invoice.CONDITION_CODE,
                    "KOSUL_KOD"
                )
            );

            Add("ConditionCodeLB", aPOPForDAL);

            #endregion

            #region Condition Code

            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 1907);

            aPOPForDAL.LookUps.Add(
                new POPForLookUp(
                    LookUpOfCore.Invoice.CONDITION_CODE,
                    "KOSUL_KOD"
                )
            );

            Add("ConditionCodeUB", aPOPForDAL);

            #endregion

            #region Project Code

            // The only entry besides the current account code pair that sets a lookup, a
            // 15-character limit, a CodeID and a code-ID validation together.
            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 1588);

            aPOPForDAL.LookUps.Add(
                new POPForLookUp(
                    LookUpOfCore.Accounting.ACC_PROJECT_CODE, "PROJE_KODU"
                )
            );

            aPOPForDAL.MaxLength = 15;

            // Uses the account project-code constant rather than the customer code used by the
            // current account entries.
            aPOPForDAL.CodeID =
                CodeOfCore.Account.PROJECT_CODE;

            // As with the current account entries, this step reads CodeID, so the assignment above
            // must come first.
            aPOPForDAL.ValidationList.Add(
                new POPValidationData(
                    new POPCodeIDValidation(aPOPForDAL.CodeID)
                )
            );

            Add("ProjectCode", aPOPForDAL);

            #endregion

            #region Special Code 1

            // Unlike SpecialCode1 in InvoiceReportPOPS, these special code entries have no lookup
            // and no length limit.
            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 1117);

            Add("SpecialCode1", aPOPForDAL);

            #endregion

            #region Special Code 2

            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 1118);

            Add("SpecialCode2", aPOPForDAL);

            #endregion

            #region Description

            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 1119);

            Add("Description", aPOPForDAL);

            #endregion

            #region Combine Items

            // This entry and the other entries that follow, up to the description entries, set
            // nothing beyond the language resource, except CashCodeForCashWaybill, which also gets
            // a lookup.
            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 940);

            Add("CombineItems", aPOPForDAL);

            #endregion

            #region Combine Waybills

            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 938);

            Add("CombineWaybills", aPOPForDAL);

            #endregion

            #region Cash Code For Cash Waybill

            // The only entry here that uses the cash master-code lookup.
            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 942);

            aPOPForDAL.LookUps.Add(
                new POPForLookUp(
                    LookUpOfCore.Cash.CASH_MASTER_CODE, "KSMAS_KOD"
                )
            );

            Add("CashCodeForCashWaybill", aPOPForDAL);

            #endregion

            #region Update Fx Prices

            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 977);

            Add("UpdateFxPrices", aPOPForDAL);

            #endregion

            #region Invoicing Subtotal

            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 1965);

            Add("InvoicingSubTotal", aPOPForDAL);

            #endregion

            #region Fx

            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 1662);

            Add("Fx", aPOPForDAL);

            #endregion

            #region Combine Waybills with different delivery current account codes

            // The key is spelled out in full. Any reference to this entry must use exactly this
            // string.
            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 2079);

            Add("CombineWaybillsWithDifferentDeliveryCurrentAccountCodes", aPOPForDAL);

            #endregion

            #region Combine Waybills with different condition codes

            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 2432);

            Add("CombineWaybillsWithDifferentConditionCodes", aPOPForDAL);

            #endregion

            #region Calculate corporate tax

            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 3303);

            Add("CalculateCorporateTax", aPOPForDAL);

            #endregion

            #region Description1

            // Description1 to Description8 use the consecutive resource numbers 1372 to 1379, in
            // key order.
            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 1372);

            Add("Description1", aPOPForDAL);

            #endregion

            #region Description2

            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 1373);

            Add("Description2", aPOPForDAL);

            #endregion

            #region Description3

            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 1374);

            Add("Description3", aPOPForDAL);

            #endregion

            #region Description4

            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 1375);

            Add("Description4", aPOPForDAL);

            #endregion

            #region Description5

            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 1376);

            Add("Description5", aPOPForDAL);

            #endregion

            #region Description6

            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 1377);

            Add("Description6", aPOPForDAL);

            #endregion

            #region Description7

            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 1378);

            Add("Description7", aPOPForDAL);

            #endregion

            #region Description8

            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 1379);

            Add("Description8", aPOPForDAL);

            #endregion

            #region BatchDescription

            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 0);

            Add("BatchDescription", aPOPForDAL);

            #endregion

            #region VehicleCode

            // The region is labelled VehicleCode, but the entry is registered under
            // VehicleLicencePlate, so that is the key to use.
            aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 2145);

            aPOPForDAL.LookUps.Add(
                new POPForLookUp(
                    LookUpOfCore.Distribution.VEHICLE_CODE,
                    "KOD"
                )
            );

            Add("VehicleLicencePlate", aPOPForDAL);

            #endregion
        }

                #endregion

            #endregion

        #endregion
    }
}
