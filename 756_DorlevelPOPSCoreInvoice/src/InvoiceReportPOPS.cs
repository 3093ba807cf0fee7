/*
 * Defines the common filter inputs for invoice reports, generic over gtDAL, which is constrained
 * to IFDOfInvoiceReports. The profitability and waybill summary report classes derive from it and
 * add their own inputs after calling this DoInit. Each region builds a NECOPOPForInput and
 * registers it by key after setting a language resource and, where needed, a lookup, a length cap,
 * a code-ID validation, multiple selection, or a dynamic package-render rule. Document number,
 * date and current account code come as LowerBound and UpperBound pairs set up identically.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Common;

using Dorlevel.DAL.Core.Invoice;

using Dorlevel.Packages;
using static Dorlevel.Catalog.Catalogs;

using LookUpOfCore = Dorlevel.Catalog.Catalogs.LookUp.Core;
using CodeOfCore = Dorlevel.Catalog.Catalogs.Code.Core;

namespace Dorlevel.POPS.Core.Invoice
{
    public class InvoiceReportPOPS<gtDAL> : 
        TSFilterPOPS<gtDAL>
        where gtDAL : IFDOfInvoiceReports
    {
        #region Methods

            #region Protected Methods

                #region Initialize

        /// <summary>
        /// Subclasses call this first and then add more inputs, so the keys registered here must
        /// not clash with theirs.
        /// </summary>
        protected override void DoInit()
        {
            base.DoInit();

            #region Document type

            // Uses NECOPOPForInput, whereas the batch invoicing filters use NECOPOPForDAL. Each
            // region again starts from a new instance so that no earlier setting carries over.
            NECOPOPForInput aPOPForInput = new NECOPOPForInput();

            aPOPForInput.LanguageResource = new LanguageResource(1, 1257);

            Add("DocumentType", aPOPForInput);

            #endregion

            #region Type

            aPOPForInput = new NECOPOPForInput();

            aPOPForInput.LanguageResource = new LanguageResource(1, 530);

            Add("Type", aPOPForInput);

            #endregion

            #region Document No Lower Bound

            // Uses the same invoice-document lookup and column as the batch invoicing waybill and
            // invoice code entries.
            aPOPForInput = new NECOPOPForInput();

            aPOPForInput.LanguageResource = new LanguageResource(1, 1325);

            aPOPForInput.LookUps.Add(
                new POPForLookUp(
                    LookUpOfCore.Invoice.INVOICE_DOC_CODE, "FATIRS_NO"
                )
            );

            // Both document-number bounds are capped at 15 characters, and each sets it
            // separately.
            aPOPForInput.MaxLength = 15;

            Add("DocumentNoLowerBound", aPOPForInput);

            #endregion

            #region Document No Upper Bound

            // Shares language resource 1325 with the lower bound. The two keys differ, but their
            // labels come from the same resource.
            aPOPForInput = new NECOPOPForInput();

            aPOPForInput.LanguageResource = new LanguageResource(1, 1325);

            aPOPForInput.LookUps.Add(
                new POPForLookUp(
                    LookUpOfCore.Invoice.INVOICE_DOC_CODE, "FATIRS_NO"
                )
            );

            aPOPForInput.MaxLength = 15;

            Add("DocumentNoUpperBound", aPOPForInput);

            #endregion

            #region Date Lower Bound

            // The date bounds carry only a language resource, both using 1242.
            aPOPForInput = new NECOPOPForInput();

            aPOPForInput.LanguageResource = new LanguageResource(1, 1242);

            Add("DateLowerBound", aPOPForInput);

            #endregion

            #region Date Upper Bound

            aPOPForInput = new NECOPOPForInput();

            aPOPForInput.LanguageResource = new LanguageResource(1, 1242);

            Add("DateUpperBound", aPOPForInput);

            #endregion

            #region Current Account Code Lower Bound

            // The lookup column here is CARI_KOD, while the batch invoicing current account
            // entries use CARI_KODU.
            aPOPForInput = new NECOPOPForInput();

            aPOPForInput.LanguageResource = new LanguageResource(1, 1326);

            aPOPForInput.LookUps.Add(
                new POPForLookUp(
                    LookUpOfCore.Customer.CUSTOMER_MASTER_INFO, "CARI_KOD"
                )
            );

            aPOPForInput.MaxLength = 15;

            // Must be set before the validation below, which is built from the current value of
            // CodeID.
            aPOPForInput.CodeID = CodeOfCore.Customer.CODE;

            aPOPForInput.ValidationList.Add(
                new POPValidationData(
                    new POPCodeIDValidation(aPOPForInput.CodeID)
                )
            );

            Add("CurrentAccountCodeLowerBound", aPOPForInput);

            #endregion

            #region Current Account Code Upper Bound

            // Set up exactly like the lower bound: the same resource, lookup, 15-character limit,
            // CodeID and validation.
            aPOPForInput = new NECOPOPForInput();

            aPOPForInput.LanguageResource = new LanguageResource(1, 1326);

            aPOPForInput.LookUps.Add(
                new POPForLookUp(
                    LookUpOfCore.Customer.CUSTOMER_MASTER_INFO, "CARI_KOD"
                )
            );

            aPOPForInput.MaxLength = 15;

            aPOPForInput.CodeID = CodeOfCore.Customer.CODE;

            aPOPForInput.ValidationList.Add(
                new POPValidationData(
                    new POPCodeIDValidation(aPOPForInput.CodeID)
                )
            );

            Add("CurrentAccountCodeUpperBound", aPOPForInput);

            #endregion

            #region Special Code 1

            aPOPForInput = new NECOPOPForInput();

            aPOPForInput.LanguageResource = new LanguageResource(1, 728);

            // A lookup on the first customer special-code catalog. Combined with multiple
            // selection below, it lets several codes be picked.
            aPOPForInput.LookUps.Add(
                new POPForLookUp(
                    LookUpOfCore.Customer.CUSTOMER_SPECIAL_CODE1, "OZELKOD"
                )
            );

            aPOPForInput.ShowLookUpAsMultipleSelection = true;

            // Each special code value is limited to a single character.
            aPOPForInput.MaxLength = 1;

            Add("SpecialCode1", aPOPForInput);

            #endregion

            #region Special Code 2

            aPOPForInput = new NECOPOPForInput();

            aPOPForInput.LanguageResource = new LanguageResource(1, 729);

            aPOPForInput.LookUps.Add(
                new POPForLookUp(
                    LookUpOfCore.Customer.CUSTOMER_SPECIAL_CODE2, "OZELKOD"
                )
            );

            aPOPForInput.ShowLookUpAsMultipleSelection = true;

            // Same one-character limit and multiple selection as SpecialCode1, but against the
            // second special-code catalog.
            aPOPForInput.MaxLength = 1;

            Add("SpecialCode2", aPOPForInput);

            #endregion

            #region Customer Group Code

            aPOPForInput = new NECOPOPForInput();

            aPOPForInput.LanguageResource = new LanguageResource(1, 1123);

            aPOPForInput.LookUps.Add(
                new POPForLookUp(
                    LookUpOfCore.Customer.CUSTOMER_GROUP_CODE, "GRUP_KOD"
                )
            );

            // The group code gets an 8-character limit, between the 1-character special codes and
            // the 15-character document, account and project codes.
            aPOPForInput.MaxLength = 8;

            aPOPForInput.ShowLookUpAsMultipleSelection = true;

            Add("CustomerGroupCode", aPOPForInput);

            #endregion

            #region Branch

            aPOPForInput = new NECOPOPForInput();

            aPOPForInput.LanguageResource = new LanguageResource(1, 1262);

            // The branch input has no lookup. Its only settings besides the resource are the
            // dynamic flag and the lowest-major-version package render.
            aPOPForInput.IsDynamicComponent = true;

            aPOPForInput.RenderList.Add(
                new POPRenderData(
                    new POPPackageRender(PackageMajorVersionType.pmvtLowest)
                )
            );

            Add("BranchesIncluded", aPOPForInput);

            #endregion

            #region Project code

            // Combines a lookup, a 15-character limit, the dynamic package render and multiple
            // selection. Unlike ProjectCode in BatchInvoicingPOPS, it sets no CodeID and no
            // code-ID validation.
            aPOPForInput = new NECOPOPForInput();

            aPOPForInput.LanguageResource = new LanguageResource(1, 2804);

            aPOPForInput.LookUps.Add(
                new POPForLookUp(
                    LookUpOfCore.Accounting.ACC_PROJECT_CODE, "PROJE_KODU"
                )
            );

            aPOPForInput.MaxLength = 15;

            aPOPForInput.IsDynamicComponent = true;

            aPOPForInput.RenderList.Add(
                new POPRenderData(
                    new POPPackageRender(PackageMajorVersionType.pmvtLowest)
                )
            );

            aPOPForInput.ShowLookUpAsMultipleSelection = true;

            Add("ProjectCode", aPOPForInput);

            #endregion
        }

                #endregion

            #endregion

        #endregion
    }
}
