/*
 * Declares the field set for an invoice-level record bound to FATANADAL. DoInit registers 35
 * descriptors under string keys, each built on a fresh NECOPOPForDAL and handed to the inherited
 * Add. OrderIndex runs from 1 to 35 in the order the blocks appear, and every descriptor gets a
 * LanguageResource whose first argument is 1. Beyond that, a block may add a lookup (a LookUp
 * constant plus one or two column names), a MaxLength, a CodeID with a matching
 * POPCodeIDValidation, an NDSType, or a package render rule that marks the field as a dynamic
 * component.
 */
using System;

using Dorlevel.Core;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Data;
using Dorlevel.Packages;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Invoice;

namespace Dorlevel.POPS.Core.Invoice
{
    /// <summary>
    /// Adds no fields or state of its own; everything it defines is registered through its DoInit
    /// override.
    /// </summary>
    public class FATANAPOPS : NECOPOPS
    {
        #region Construct

        /// <summary>
        /// Passes the FATANADAL type to the base constructor, which ties this field set to that
        /// data-access type; the constructor body is empty, so all field setup lives in DoInit.
        /// </summary>
        public FATANAPOPS() : base(typeof(FATANADAL)) { }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Each block below creates a descriptor, sets its properties and registers it with Add
        /// under a key string; the key, not the region title, is the name the descriptor is stored
        /// under.
        /// </summary>
        protected override void DoInit()
        {
            // One variable is reused for every block, and each block reassigns it to a new
            // instance before setting anything, so settings such as LookUps, MaxLength or CodeID
            // from one key never carry over into the next.
            NECOPOPForDAL mNECOPOPForDAL = null;

            #region Document Type

            mNECOPOPForDAL = new NECOPOPForDAL();

            // OrderIndex values are assigned by hand and rise by one per block, from 1 through 35;
            // inserting a field in the middle means renumbering the blocks after it if the current
            // sequence is to be kept.
            mNECOPOPForDAL.OrderIndex = 1;
            // The second argument differs per field except that CurrentAccountCode and
            // DeliveryCurrentAccountCode both use 943.
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 2377);
            Add("DocumentType", mNECOPOPForDAL);

            #endregion

            #region Document Description

            mNECOPOPForDAL = new NECOPOPForDAL();

            mNECOPOPForDAL.OrderIndex = 2;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 1113);
            Add("DocumentDescription", mNECOPOPForDAL);

            #endregion

            #region Document Number

            mNECOPOPForDAL = new NECOPOPForDAL();

            mNECOPOPForDAL.OrderIndex = 3;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 1325);
            // The lookup pairs the invoice document-code LookUp with the column name FATIRS_NO;
            // the MaxLength of 15 matches the limit used for the account and project codes further
            // down.
            mNECOPOPForDAL.LookUps.Add(new POPForLookUp(LookUp.Core.Invoice.INVOICE_DOC_CODE, "FATIRS_NO"));
            mNECOPOPForDAL.MaxLength = 15;
            Add("DocumentNumber", mNECOPOPForDAL);

            #endregion

            #region Date

            mNECOPOPForDAL = new NECOPOPForDAL();

            mNECOPOPForDAL.OrderIndex = 4;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 503);
            Add("Date", mNECOPOPForDAL);

            #endregion

            #region Type

            mNECOPOPForDAL = new NECOPOPForDAL();

            mNECOPOPForDAL.OrderIndex = 5;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 530);
            Add("Type", mNECOPOPForDAL);

            #endregion

            #region Special Code 1

            mNECOPOPForDAL = new NECOPOPForDAL();

            mNECOPOPForDAL.OrderIndex = 6;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 728);
            // SpecialCode1 and SpecialCode2 use different LookUp constants but the same column
            // name, OZELKOD.
            mNECOPOPForDAL.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_SPECIAL_CODE1, "OZELKOD"));
            Add("SpecialCode1", mNECOPOPForDAL);

            #endregion

            #region Special Code 2

            mNECOPOPForDAL = new NECOPOPForDAL();

            mNECOPOPForDAL.OrderIndex = 7;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 729);
            mNECOPOPForDAL.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_SPECIAL_CODE2, "OZELKOD"));
            Add("SpecialCode2", mNECOPOPForDAL);

            #endregion

            #region Description

            mNECOPOPForDAL = new NECOPOPForDAL();

            mNECOPOPForDAL.OrderIndex = 8;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 2388);
            Add("Description", mNECOPOPForDAL);

            #endregion

            #region Payment Date

            mNECOPOPForDAL = new NECOPOPForDAL();

            mNECOPOPForDAL.OrderIndex = 9;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 521);
            Add("PaymentDate", mNECOPOPForDAL);

            #endregion

            #region Current Account Code

            mNECOPOPForDAL = new NECOPOPForDAL();

            mNECOPOPForDAL.MaxLength = 15;
            mNECOPOPForDAL.OrderIndex = 10;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 943);
            // CodeID must be assigned before the validation two lines below is created, because
            // POPCodeIDValidation receives mNECOPOPForDAL.CodeID when it is constructed; reversing
            // the order would pass whatever CodeID a new descriptor starts with.
            mNECOPOPForDAL.CodeID = Code.Core.Customer.CODE;
            mNECOPOPForDAL.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_MASTER_INFO, "CARI_KOD"));
            mNECOPOPForDAL.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(mNECOPOPForDAL.CodeID)));
            Add("CurrentAccountCode", mNECOPOPForDAL);

            #endregion

            #region Current Account Description

            mNECOPOPForDAL = new NECOPOPForDAL();

            // At 100 this is the largest MaxLength in the set; the account, document and project
            // codes use 15, and the group and report codes use 8.
            mNECOPOPForDAL.MaxLength = 100;
            mNECOPOPForDAL.OrderIndex = 11;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 1122);
            Add("CurrentAccountDescription", mNECOPOPForDAL);

            #endregion

            #region Customer Group Code

            mNECOPOPForDAL = new NECOPOPForDAL();

            mNECOPOPForDAL.MaxLength = 8;
            mNECOPOPForDAL.OrderIndex = 12;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 862);
            // The lookup reads the group code from column GRUP_KOD; MaxLength 8 is the same as for
            // ReportCode1 and ReportCode2, which have no lookup.
            mNECOPOPForDAL.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_GROUP_CODE, "GRUP_KOD"));
            Add("CustomerGroupCode", mNECOPOPForDAL);

            #endregion

            #region Customer Group Description

            mNECOPOPForDAL = new NECOPOPForDAL();

            mNECOPOPForDAL.OrderIndex = 13;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 2906);
            Add("CustomerGroupDescription", mNECOPOPForDAL);

            #endregion

            #region Report Code 1

            mNECOPOPForDAL = new NECOPOPForDAL();

            mNECOPOPForDAL.MaxLength = 8;
            mNECOPOPForDAL.OrderIndex = 14;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 2907);
            Add("ReportCode1", mNECOPOPForDAL);

            #endregion

            #region Report Code 2

            mNECOPOPForDAL = new NECOPOPForDAL();

            mNECOPOPForDAL.MaxLength = 8;
            mNECOPOPForDAL.OrderIndex = 15;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 2908);
            Add("ReportCode2", mNECOPOPForDAL);

            #endregion

            #region Province

            mNECOPOPForDAL = new NECOPOPForDAL();

            mNECOPOPForDAL.OrderIndex = 16;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 2909);
            // Registered under the key CustomerProvince, even though the region is titled
            // Province, so code that fetches this field must use the longer key.
            Add("CustomerProvince", mNECOPOPForDAL);

            #endregion

            #region Gross Total

            mNECOPOPForDAL = new NECOPOPForDAL();

            // Totals, discounts, VAT and sub-invoice costs all use NDSType.Ratio. Keep new amount
            // fields consistent with them.
            mNECOPOPForDAL.NDSType = NDSType.Ratio;
            mNECOPOPForDAL.OrderIndex = 17;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 2910);
            Add("GrossTotal", mNECOPOPForDAL);

            #endregion

            #region Net Total

            mNECOPOPForDAL = new NECOPOPForDAL();

            mNECOPOPForDAL.NDSType = NDSType.Ratio;
            mNECOPOPForDAL.OrderIndex = 18;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 822);
            Add("NetTotal", mNECOPOPForDAL);

            #endregion

            #region Final Total

            mNECOPOPForDAL = new NECOPOPForDAL();

            mNECOPOPForDAL.NDSType = NDSType.Ratio;
            mNECOPOPForDAL.OrderIndex = 19;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 1130);
            Add("FinalTotal", mNECOPOPForDAL);

            #endregion

            #region Salesman Code

            mNECOPOPForDAL = new NECOPOPForDAL();

            mNECOPOPForDAL.OrderIndex = 20;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 518);
            mNECOPOPForDAL.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_SALESMAN_CODE, "PLASIYER_KODU"));
            // Besides its lookup, the salesman code gets a package render rule at the lowest major
            // version and IsDynamicComponent set to true; FXType, FxAmount, FreeGiftDiscountTotal,
            // SubInvoiceCost2 and ProjectCode carry the same pair of lines, and both lines appear
            // together each time.
            mNECOPOPForDAL.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            mNECOPOPForDAL.IsDynamicComponent = true;
            Add("SalesmanCode", mNECOPOPForDAL);

            #endregion

            #region FXType

            mNECOPOPForDAL = new NECOPOPForDAL();

            mNECOPOPForDAL.OrderIndex = 21;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 513);
            mNECOPOPForDAL.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            mNECOPOPForDAL.IsDynamicComponent = true;
            Add("FXType", mNECOPOPForDAL);

            #endregion

            #region FxAmount

            mNECOPOPForDAL = new NECOPOPForDAL();

            mNECOPOPForDAL.OrderIndex = 22;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 2947);
            mNECOPOPForDAL.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            mNECOPOPForDAL.IsDynamicComponent = true;
            Add("FxAmount", mNECOPOPForDAL);

            #endregion

            #region Delivery Current Account Code

            mNECOPOPForDAL = new NECOPOPForDAL();

            mNECOPOPForDAL.OrderIndex = 23;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 943);
            // Uses the same resource number, CodeID, lookup and validation as CurrentAccountCode,
            // so the two keys differ in name and OrderIndex. Here MaxLength is set after the
            // validation is built, which does not matter because the validation is built only from
            // CodeID.
            mNECOPOPForDAL.CodeID = Code.Core.Customer.CODE;
            mNECOPOPForDAL.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_MASTER_INFO, "CARI_KOD"));
            mNECOPOPForDAL.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(mNECOPOPForDAL.CodeID)));
            mNECOPOPForDAL.MaxLength = 15;
            Add("DeliveryCurrentAccountCode", mNECOPOPForDAL);

            #endregion

            #region Line Discount Total

            mNECOPOPForDAL = new NECOPOPForDAL();

            mNECOPOPForDAL.NDSType = NDSType.Ratio;
            mNECOPOPForDAL.OrderIndex = 24;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 1135);
            Add("LineDiscountTotal", mNECOPOPForDAL);

            #endregion

            #region Free Gift Discount Total

            mNECOPOPForDAL = new NECOPOPForDAL();

            mNECOPOPForDAL.NDSType = NDSType.Ratio;
            mNECOPOPForDAL.OrderIndex = 25;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 511);
            // Of the discount fields, only FreeGiftDiscountTotal carries the render rule and
            // dynamic flag.
            mNECOPOPForDAL.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            mNECOPOPForDAL.IsDynamicComponent = true;
            Add("FreeGiftDiscountTotal", mNECOPOPForDAL);

            #endregion

            #region General Discount 1

            mNECOPOPForDAL = new NECOPOPForDAL();

            mNECOPOPForDAL.NDSType = NDSType.Ratio;
            mNECOPOPForDAL.OrderIndex = 26;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 2451);
            Add("GeneralDiscount1", mNECOPOPForDAL);

            #endregion

            #region General Discount 2

            mNECOPOPForDAL = new NECOPOPForDAL();

            mNECOPOPForDAL.NDSType = NDSType.Ratio;
            mNECOPOPForDAL.OrderIndex = 27;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 2452);
            Add("GeneralDiscount2", mNECOPOPForDAL);

            #endregion

            #region General Discount 3

            mNECOPOPForDAL = new NECOPOPForDAL();

            mNECOPOPForDAL.NDSType = NDSType.Ratio;
            mNECOPOPForDAL.OrderIndex = 28;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 2453);
            Add("GeneralDiscount3", mNECOPOPForDAL);

            #endregion

            #region VAT

            mNECOPOPForDAL = new NECOPOPForDAL();

            mNECOPOPForDAL.NDSType = NDSType.Ratio;
            mNECOPOPForDAL.OrderIndex = 29;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 823);
            Add("VAT", mNECOPOPForDAL);

            #endregion

            #region SubInvoiceCost1

            mNECOPOPForDAL = new NECOPOPForDAL();

            mNECOPOPForDAL.NDSType = NDSType.Ratio;
            mNECOPOPForDAL.OrderIndex = 30;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 2916);
            Add("SubInvoiceCost1", mNECOPOPForDAL);

            #endregion

            #region SubInvoiceCost2

            mNECOPOPForDAL = new NECOPOPForDAL();

            mNECOPOPForDAL.NDSType = NDSType.Ratio;
            mNECOPOPForDAL.OrderIndex = 31;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 2917);
            // Of the two sub-invoice costs, only SubInvoiceCost2 gets the render rule and dynamic
            // flag; SubInvoiceCost1 above has neither.
            mNECOPOPForDAL.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            mNECOPOPForDAL.IsDynamicComponent = true;
            Add("SubInvoiceCost2", mNECOPOPForDAL);

            #endregion

            #region Include VAT

            mNECOPOPForDAL = new NECOPOPForDAL();

            // IncludeVAT leaves NDSType unset, so it keeps whatever value a new NECOPOPForDAL
            // starts with, unlike the amount fields around it.
            mNECOPOPForDAL.OrderIndex = 32;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 2446);
            Add("IncludeVAT", mNECOPOPForDAL);

            #endregion

            #region Excise

            mNECOPOPForDAL = new NECOPOPForDAL();

            // Excise is the only field in this set with NDSType.None instead of Rate.
            mNECOPOPForDAL.NDSType = NDSType.None;
            mNECOPOPForDAL.OrderIndex = 33;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 2108);
            Add("Excise", mNECOPOPForDAL);

            #endregion

            #region Project Code

            mNECOPOPForDAL = new NECOPOPForDAL();

            mNECOPOPForDAL.OrderIndex = 34;
            mNECOPOPForDAL.MaxLength = 15;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 1588);
            mNECOPOPForDAL.CodeID = Code.Core.Account.PROJECT_CODE;
            // This is the only lookup here given two column names, PROJE_KODU and PROJE_ACIKLAMA.
            // As with the account codes, CodeID is set on the line above so the validation below
            // is built from Code.Core.Account.PROJECT_CODE.
            mNECOPOPForDAL.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACC_PROJECT_CODE, "PROJE_KODU", "PROJE_ACIKLAMA"));
            mNECOPOPForDAL.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(mNECOPOPForDAL.CodeID)));
            mNECOPOPForDAL.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            mNECOPOPForDAL.IsDynamicComponent = true;
            Add("ProjectCode", mNECOPOPForDAL);

            #endregion

            #region Batch Warehouse

            mNECOPOPForDAL = new NECOPOPForDAL();

            // BatchWarehouse takes OrderIndex 35, the last value in use, so a field added after it
            // would continue from 36.
            mNECOPOPForDAL.OrderIndex = 35;
            mNECOPOPForDAL.LanguageResource = new LanguageResource(1, 2104);
            Add("BatchWarehouse", mNECOPOPForDAL);

            #endregion
        }

        #endregion
    }
}
