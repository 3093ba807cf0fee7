/*
 * Builds the shared set of invoice entries, each keyed by a string name and carrying a label and
 * optional lookup, code-ID check, validation, length limit, price flag or render rule. It is
 * abstract, so a subclass supplies the Type to describe through the constructor and usually
 * extends or relabels the entries after calling base.DoInit. DoInit fills the set in one pass:
 * master properties first, then summary-page properties. Entries are plain configuration; nothing
 * here reads or computes invoice values.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
using Dorlevel.Data;
using System.Web.UI.WebControls;
using Dorlevel.Packages;

namespace Dorlevel.POPS.Core.Invoice
{
    /// <summary>
    /// Subclasses such as CRMFatuIrsPOPS call base.DoInit before touching any key defined here,
    /// because the keys exist only after it has run.
    /// </summary>
    public abstract class FatuIrsBasePOPS : NECOPOPS
    {
        /// <summary>
        /// The Type is passed straight to NECOPOPS; CRMFatuIrsPOPS passes UICRMFatuIrsDAL.
        /// </summary>
        public FatuIrsBasePOPS(Type CustomerType) : base(CustomerType) { }

        /// <summary>
        /// Each key gets a freshly constructed NECOPOPForDAL, and the single local variable is only
        /// reassigned between Add calls. Every new entry copies the same configure-then-Add
        /// pattern.
        /// </summary>
        protected override void DoInit()
        {
            NECOPOPForDAL item;
            #region Master Properties
            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.CUSTOMER);
            // CustomerId is required and must match the Customer code catalog. Both checks use the
            // "InvMasterVal" group name, which it shares with Date and DeliveryDate.
            item.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "InvMasterVal"));
            item.CodeID = Catalogs.Code.Core.Customer.CODE;
            item.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(Catalogs.Code.Core.Customer.CODE), "InvMasterVal"));
            // The lookup for CustomerId uses the CUSTOMER_MASTER_INFO catalog with CARI_KOD and
            // CARI_ISIM as its two columns. DeliveryCurrentAccount uses the same columns but a
            // different catalog.
            item.LookUps.Add(new POPForLookUp(Catalogs.LookUp.Core.Customer.CUSTOMER_MASTER_INFO, "CARI_KOD", "CARI_ISIM"));
            Add("CustomerId", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_CLASSICNO);
            // DocumentNumber is the only entry here with a length limit: at most 15 characters.
            item.MaxLength = 15;
            Add("DocumentNumber", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_INPUTDATE);
            item.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "InvMasterVal"));
            Add("Date", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_DELIVERYDATE);
            item.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "InvMasterVal"));
            // IsDynamicComponent together with a POPPackageRender at pmvtLowest is the pair of
            // settings repeated on many entries below. When adding a dynamic entry, keep both
            // lines together as they appear here.
            item.IsDynamicComponent = true;
            item.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("DeliveryDate", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_TYPE);
            // TYPEASSTRING and the summary-page key Type share the FATUIRS_TYPE label, so the two
            // keys show the same caption.
            Add("TYPEASSTRING", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_NET_TOTAL);
            // NDSType.Price marks amount entries such as totals, discounts, VAT and costs. The
            // discount ratio entries further down use NDSType.None instead.
            item.NDSType = NDSType.Price;
            Add("FinalTotal", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_TOTAL);
            item.NDSType = NDSType.Price;
            Add("Total", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_GENERALDISCOUNT1);
            item.NDSType = NDSType.Price;
            item.IsDynamicComponent = true;
            item.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            // This is the entry whose label CRMFatuIrsPOPS replaces after base.DoInit. Changing
            // the key name here would leave that override pointing at a key that is not added.
            Add("GeneralDiscount1", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_FREEGIFT);
            item.NDSType = NDSType.Price;
            item.IsDynamicComponent = true;
            item.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("FreeGiftDiscount", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_VAT);
            item.NDSType = NDSType.Price;
            Add("VAT", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_PAYMENTDAY);
            Add("PaymentDay", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_PAYMENTDATE);
            Add("PaymentDate", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_INCLUDEVAT);
            item.IsDynamicComponent = true;
            item.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("IncludeVAT", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_PROJECTCODE);
            // ProjectCode builds its code check from item.CodeID, so CodeID has to be set first.
            // If the validation line moved above the CodeID assignment, it would capture the value
            // CodeID held before.
            item.LookUps.Add(new POPForLookUp(Catalogs.LookUp.Core.Accounting.ACC_PROJECT_CODE, "PROJE_KODU"));
            item.CodeID = Catalogs.Code.Core.Account.PROJECT_CODE;
            // This validation, like the others below it, has no group name, unlike the
            // InvMasterVal checks on CustomerId, Date and DeliveryDate.
            item.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(item.CodeID)));
            item.IsDynamicComponent = true;
            item.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("ProjectCode", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_TOTALQUANTITY);
            Add("TotalQuantity", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_VATINCLUDEDGROSSTOTAL);
            item.NDSType = NDSType.Price;
            Add("VATIncludedGrossTotal", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_VATOFFREEGIFT);
            item.NDSType = NDSType.Price;
            Add("VATofFreeGift", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_FXVALUE);
            item.IsDynamicComponent = true;
            item.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("FXValue", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_FXTYPE);
            item.IsDynamicComponent = true;
            item.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("FXType", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_DELIVERYCURRENTACCOUNT);
            // DeliveryCurrentAccount is checked against the same Customer code as CustomerId but
            // draws its lookup from CUSTOMER_ALL_CUSTOMER and is not required. An empty value
            // therefore carries no required rule here.
            item.LookUps.Add(new POPForLookUp(Catalogs.LookUp.Core.Customer.CUSTOMER_ALL_CUSTOMER, "CARI_KOD", "CARI_ISIM"));
            item.CodeID = Catalogs.Code.Core.Customer.CODE;
            item.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(Catalogs.Code.Core.Customer.CODE)));
            item.IsDynamicComponent = true;
            item.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("DeliveryCurrentAccount", item);


            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_SPECIALCODE1);
            // The two special-code entries get a single-column lookup on OZELKOD and no code-ID
            // check, so only the lookup ties them to the catalog.
            item.LookUps.Add(new POPForLookUp(Catalogs.LookUp.Core.Customer.CUSTOMER_SPECIAL_CODE1, "OZELKOD"));
            item.IsDynamicComponent = true;
            item.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("SpecialCode1", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_SPECIALCODE2);
            item.LookUps.Add(new POPForLookUp(Catalogs.LookUp.Core.Customer.CUSTOMER_SPECIAL_CODE2, "OZELKOD"));
            item.IsDynamicComponent = true;
            item.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("SpecialCode2", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_LINEDISCOUNTTOTAL);
            item.NDSType = NDSType.Price;
            Add("LineDiscountTotal", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_GENERALDISCOUNT2);
            item.NDSType = NDSType.Price;
            item.IsDynamicComponent = true;
            item.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("GeneralDiscount2", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_GENERALDISCOUNT3);
            item.NDSType = NDSType.Price;
            item.IsDynamicComponent = true;
            item.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("GeneralDiscount3", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_SUBTOTAL);
            item.NDSType = NDSType.Price;
            Add("SubTotal", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_DESCRIPTION);
            item.IsDynamicComponent = true;
            item.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("Description", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.RESTYEAR);
            // The key ReservedDate10 carries the RESTYEAR label. The key name and its caption
            // differ, so search by key when tracing this field.
            Add("ReservedDate10", item);
            #endregion

            #region Summary Page
            // Keys in this region are added after all master keys, so each one lands behind them
            // in the same set.
            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_TYPE);
            Add("Type", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_SATICI);
            item.LookUps.Add(new POPForLookUp(Catalogs.LookUp.Core.Customer.CUSTOMER_SALESMAN_CODE, "PLASIYER_KODU"));
            item.IsDynamicComponent = true;
            item.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("SalesRepresantative", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.PRICEDATE);
            item.IsDynamicComponent = true;
            item.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("PriceDate", item);

            item = new NECOPOPForDAL();
            // GenDisc1Ratio reuses the GeneralDiscount1 label but is a ratio rather than an
            // amount, hence NDSType.None.
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_GENERALDISCOUNT1);
            item.NDSType = NDSType.None;
            item.IsDynamicComponent = true;
            item.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            // The range check parses the value as a Double between "0" and "100". For example,
            // 12.5 passes and 150 fails. It is the only range validation in this set.
            item.ValidationList.Add(new POPValidationData(new POPRangeValidation("0", "100", ValidationDataType.Double)));
            Add("GenDisc1Ratio", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_GENERALDISCOUNT2);
            item.NDSType = NDSType.None;
            item.IsDynamicComponent = true;
            item.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("GenDisc2Ratio", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_GENERALDISCOUNT3);
            item.NDSType = NDSType.None;
            item.IsDynamicComponent = true;
            item.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("GenDisc3Ratio", item);

            item = new NECOPOPForDAL();
            // Cost1 and Cost2 are flagged as price amounts and share the dynamic render pair.
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_GENERALCOST1);
            item.NDSType = NDSType.Price;
            item.IsDynamicComponent = true;
            item.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("Cost1", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATUIRS_GENERALCOST2);
            item.NDSType = NDSType.Price;
            item.IsDynamicComponent = true;
            item.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("Cost2", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATURIRS_CONDITIONCODE);
            // ConditionCode looks up KOSUL_KOD in the Invoice CONDITION_CODE catalog, while
            // PaymentCode looks up ODEKOD in the Customer payment-code catalog.
            item.LookUps.Add(new POPForLookUp(Catalogs.LookUp.Core.Invoice.CONDITION_CODE, "KOSUL_KOD"));
            item.IsDynamicComponent = true;
            item.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("ConditionCode", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATURIRS_PAYMENTCODE);
            item.LookUps.Add(new POPForLookUp(Catalogs.LookUp.Core.Customer.CUSTOMER_PAYMENT_CODE, "ODEKOD"));
            item.IsDynamicComponent = true;
            item.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("PaymentCode", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.FATURIRS_CONDITIONCODEDATE);
            item.IsDynamicComponent = true;
            item.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("ConditionDate", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.EXPORT_TYPE);
            item.IsDynamicComponent = true;
            item.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("ExportType", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.EXPORT_REFNO);
            item.IsDynamicComponent = true;
            item.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("ExportRefNo", item);

            item = new NECOPOPForDAL();
            // CashCode gets only a label: no lookup, code ID or validation.
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.CASH_CODE);
            Add("CashCode", item);

            item = new NECOPOPForDAL();
            // UseType takes its label from a literal numeric pair instead of the ResourceCls enums
            // used by the other entries here.
            item.LanguageResource = new LanguageResource(4, 521);
            Add("UseType", item);
            #endregion
        }
    }
}
