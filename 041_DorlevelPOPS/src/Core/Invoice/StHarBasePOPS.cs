/*
 * Describes, field by field, how the record served by StHarDAL (or by a DAL type passed to the
 * second constructor) is labelled, ordered, rendered and checked. When DoInit runs it builds one
 * NECOPOPForDAL descriptor per field and sets its language resource. It then optionally sets a
 * maximum length, numeric kind, lookup, code ID, validations, render entry and order index, and
 * hands the descriptor to Add under the field's name. One local variable is reassigned to a fresh
 * descriptor before each field, so settings never carry from one field into the next. Every
 * validation is tied to the group name InvTraRegistration, and the BranchID descriptor is fetched
 * from the base and adjusted in place.
 */
#region

using System;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Data;
using Dorlevel.Packages;
using AccountCodes = Dorlevel.Catalog.Catalogs.Code.Core.Account;
using CustomerCodes = Dorlevel.Catalog.Catalogs.Code.Core.Customer;
using InventoryCodes = Dorlevel.Catalog.Catalogs.Code.Core.Inventory;
using AccountingLookUps = Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting;
using CustomerLookUps = Dorlevel.Catalog.Catalogs.LookUp.Core.Customer;
using InventoryLookUps = Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory;

#endregion

namespace Dorlevel.POPS.Core.Invoice
{
    /// <summary>
    /// POP StHarBasePOPS sınıfıdır.
    /// </summary>
    public class StHarBasePOPS : NECOPOPS
    {
        #region Constructor

        /// <summary>
        /// StHarBasePOPS sınıfının yapıcı metodu.
        /// </summary>
        public StHarBasePOPS() : base(typeof (StHarDAL))
        {
        }

        /// <summary>
        /// StHarBasePOPS sınıfının yapıcı metodu.
        /// </summary>
        /// <param name="dalType">Hangi dal'ın kullanıldığı bilgisi.</param>
        public StHarBasePOPS(Type dalType) : base(dalType)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// StHarBasePOPS sınıfının ilk isteklerinin karşılandığı metod.
        /// </summary>
        protected override void DoInit()
        {
            // OperationDate opens the ordered group at index 5 and carries a required validation,
            // so an InvTraRegistration check fails when it is empty.
            NECOPOPForDAL pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(1, 503);
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "InvTraRegistration"));
            pop.OrderIndex = 5;
            Add("OperationDate", pop);

            // DocumentNo has no validation, only a 15-character limit. The gaps between order
            // indexes 5, 7, 9 and 11 let a field be placed between two of them without
            // renumbering.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(1, 1758);
            pop.MaxLength = 15;
            pop.OrderIndex = 7;
            Add("DocumentNo", pop);

            // IOType gets only a label and a position; nothing here restricts its values.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(4, 590);
            pop.OrderIndex = 9;
            Add("IOType", pop);

            // NetTotal is formatted as a price and uses the same label resource (1, 933) as Total
            // further down.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(1, 933);
            pop.NDSType = NDSType.Price;
            pop.OrderIndex = 11;
            Add("NetTotal", pop);

            // WHCode shows the pattern shared by WHCode, SalesMan, ProjectCode and Code: a lookup
            // naming a key and a description column, a CodeID, a code-ID validation built from
            // that same CodeID, and a required check. CodeID must be assigned before
            // POPCodeIDValidation is constructed, because the validation receives pop.CodeID as an
            // argument at that moment.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(4, 556);
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(
                new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            pop.LookUps.Add(new POPForLookUp(InventoryLookUps.INV_STOKDP_CODE, "DEPO_KODU", "DEPO_ISMI"));
            pop.CodeID = InventoryCodes.WAREHOUSE_CODE_VALIDATION;
            pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID),
                                                         "InvTraRegistration"));
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "InvTraRegistration"));
            pop.OrderIndex = 30;
            Add("WHCode", pop);

            // OrderIndex is set to 60 and then overwritten with 32 a few lines later, so
            // PromotionCode sorts at 32, between WHCode (30) and SalesMan (34). It is the only
            // dynamic field here rendered with POPCustomRender(false) rather than a package
            // render.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(4, 609);
            pop.OrderIndex = 60;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPCustomRender(false)));
            pop.OrderIndex = 32;
            Add("PromotionCode", pop);

            // SalesMan follows the lookup pattern with an 8-character limit, looking up
            // PLASIYER_KODU and PLASIYER_ACIKLAMA from the customer lookups and validating against
            // CustomerCodes.SALESMAN_CODE.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(4, 610);
            pop.MaxLength = 8;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(
                new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            pop.LookUps.Add(new POPForLookUp(CustomerLookUps.CUSTOMER_SALESMAN_CODE, "PLASIYER_KODU", "PLASIYER_ACIKLAMA"));
            pop.CodeID = CustomerCodes.SALESMAN_CODE;
            pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID),
                                                         "InvTraRegistration"));
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "InvTraRegistration"));
            pop.OrderIndex = 34;
            Add("SalesMan", pop);

            // STHAR_BGTIP is dynamic with the lowest package render, but has no validation, length
            // or numeric kind.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(4, 1128);
            pop.OrderIndex = 36;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(
                new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("STHAR_BGTIP", pop);

            // STHAR_IAF is price-formatted at position 38, between STHAR_BGTIP (36) and FXPrice
            // (40).
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(4, 613);
            pop.NDSType = NDSType.Price;
            pop.OrderIndex = 38;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(
                new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("STHAR_IAF", pop);

            // FXPrice uses the currency-amount numeric kind rather than Price, which sets its
            // formatting apart from NetTotal and Total.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(4, 604);
            pop.NDSType = NDSType.CurAmount;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(
                new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            pop.OrderIndex = 40;
            Add("FXPrice", pop);

            // ProjectCode is required and must match AccountCodes.PROJECT_CODE, using PROJE_KODU
            // and PROJE_ACIKLAMA for the lookup; its 15-character limit equals DocumentNo's.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(4, 1154);
            pop.MaxLength = 15;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(
                new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            pop.LookUps.Add(new POPForLookUp(AccountingLookUps.ACC_PROJECT_CODE, "PROJE_KODU", "PROJE_ACIKLAMA"));
            pop.CodeID = AccountCodes.PROJECT_CODE;
            pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID),
                                                         "InvTraRegistration"));
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "InvTraRegistration"));
            pop.OrderIndex = 42;
            Add("ProjectCode", pop);

            (base["BranchID"] as NECOPOPForDAL).OrderIndex = 44;
            (base["BranchID"] as NECOPOPForDAL).IsDynamicComponent = true;
            (base["BranchId"] as NECOPOPForDAL).RenderList.Add(
                new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));

            // ConfCode at 46 follows the inherited BranchID entry, which the lines above move to
            // position 44 and make dynamic. That places the inherited field between ProjectCode
            // (42) and ConfCode.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(4, 1982);
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(
                new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            pop.OrderIndex = 46;
            Add("ConfCode", pop);


            // Sthar_Description is the last field given an OrderIndex (50); the fields added after
            // it set none and keep whatever order the descriptor has by default.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(1, 1119);
            pop.MaxLength = 50;
            pop.OrderIndex = 50;
            Add("Sthar_Description", pop);

            // Code is the only descriptor marked IsFindKeyField. It is required, looked up against
            // the inventory master by STOK_KODU and STOK_ADI, checked against
            // InventoryCodes.INVCODE, and limited to 35 characters.
            pop = new NECOPOPForDAL();
            pop.IsFindKeyField = true;
            pop.LanguageResource = new LanguageResource(1, 1590);
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "InvTraRegistration"));
            pop.LookUps.Add(new POPForLookUp(InventoryLookUps.INV_MASTER_MAIN, "STOK_KODU", "STOK_ADI"));
            pop.CodeID = InventoryCodes.INVCODE;
            pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID),
                                                         "InvTraRegistration"));
            pop.MaxLength = 35;
            Add("Code", pop);

            // Total is price-formatted like NetTotal, but it has no order index and no dynamic
            // render.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(1, 933);
            pop.NDSType = NDSType.Price;
            Add("Total", pop);

            // Quantity is required and quantity-formatted. Quantity2 below shares the format but
            // is optional and dynamic.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(4, 599);
            pop.NDSType = NDSType.Quantity;
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "InvTraRegistration"));
            Add("Quantity", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(1, 2669);
            pop.NDSType = NDSType.Quantity;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(
                new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("Quantity2", pop);

            // IOCode carries a label only.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(4, 2419);
            Add("IOCode", pop);

            // ReservedDate10 is the last required field. Together with OperationDate, WHCode,
            // SalesMan, ProjectCode, Code and Quantity, it makes seven fields checked as required
            // under InvTraRegistration.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(1, 2056);
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "InvTraRegistration"));
            Add("ReservedDate10", pop);

            // VAT is a ratio with no range validation, so unlike LineDisc its value is not bounded
            // here.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(1, 507);
            pop.NDSType = NDSType.Ratio;
            Add("VAT", pop);

            // LineDisc is the only field with a range validation. The value is compared as a
            // Double against "0" and "100", so 12.5 passes while 150 or -5 is rejected.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(1, 1617);
            pop.NDSType = NDSType.Ratio;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(
                new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            pop.ValidationList.Add(new POPValidationData(new POPRangeValidation("0", "100", ValidationDataType.Double),
                                                         "InvTraRegistration"));
            Add("LineDisc", pop);

            // GiftDiscount and LineDisc2 are dynamic ratio fields without the 0–100 range that
            // LineDisc enforces.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(1, 2450);
            pop.NDSType = NDSType.Ratio;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(
                new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("GiftDiscount", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(1, 1618);
            pop.NDSType = NDSType.Ratio;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(
                new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("LineDisc2", pop);

            // FXType takes its label from resource group 40, the only use of that group in this
            // method.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(40, 234);
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(
                new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("FXType", pop);

            // PaymentDay sets no numeric kind, unlike the ratio fields registered around it.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(4, 651);
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(
                new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("PaymentDay", pop);

            // LineDiscount3 through LineDiscount6 repeat the same ratio-plus-dynamic-render setup
            // and differ only in label resource and key, with no range check on any of them.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(1, 537);
            pop.NDSType = NDSType.Ratio;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(
                new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("LineDiscount3", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(1, 2127);
            pop.NDSType = NDSType.Ratio;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(
                new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("LineDiscount4", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(1, 2128);
            pop.NDSType = NDSType.Ratio;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(
                new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("LineDiscount5", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(1, 2129);
            pop.NDSType = NDSType.Ratio;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(
                new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("LineDiscount6", pop);

            // ExtraField, ExtraField1 and ConditionCode are plain dynamic fields: a label and the
            // lowest package render, with no validation or numeric kind.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(1, 1058);
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(
                new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("ExtraField", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(1, 1619);
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(
                new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("ExtraField1", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(1, 1907);
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(
                new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("ConditionCode", pop);

            // DueDate is dynamic and unvalidated, unlike the required date fields OperationDate
            // and ReservedDate10.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(1, 926);
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(
                new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("DueDate", pop);

            // UOM has no lookup or code validation, only a label and the dynamic render.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(4, 757);
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(
                new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("UOM", pop);

            // Conversion explicitly sets NDSType.None and fixes Decimal at 14. It is also the only
            // field here using label group 42.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(42, 1331);
            pop.NDSType = NDSType.None;
            pop.Decimal = 14;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(
                new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("Conversion", pop);

            // ExtraFieldUse is the last dynamic field registered.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(1, 2309);
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(
                new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("ExtraFieldUse", pop);

            // RecordId, RecPos and DocumentType close the list with a label only, and no order
            // index, validation, render or numeric kind.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(1, 1329);
            Add("RecordId", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(4, 963);
            Add("RecPos", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(1, 0);
            Add("DocumentType", pop);
        }

        #endregion
    }
}
