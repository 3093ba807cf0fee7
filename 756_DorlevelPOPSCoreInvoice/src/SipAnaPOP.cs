/*
 * Sets up the field descriptors that the NECOPOPS base keeps for several data-access types. Each
 * class passes a DAL type to the base constructor. Its DoInit override then builds one
 * NECOPOPForDAL per field, gives it a LanguageResource and any extra settings, and files it with
 * Add under the field name. The first class binds SIPANADAL directly and covers document, date,
 * customer, total, discount, VAT, cost, currency and project fields. The other three are generic
 * bases whose type argument picks the DAL, each with a concrete subclass that fixes it. The two
 * export bases also set an OrderIndex and NDSType.None on every field, and give one key field a
 * catalog lookup and a validation entry.
 */
using Dorlevel.Core.UI;
using System;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Database.DAL;
using static Dorlevel.Catalog.Catalogs.LookUp.Core;
using Dorlevel.Data;
namespace Dorlevel.POPS.Core.Invoice
{
    public class SipAnaPOPS : NECOPOPS
    {
        /// <summary>
        /// Hands typeof(SIPANADAL) to NECOPOPS, so the descriptors added in DoInit belong to that
        /// fixed DAL type rather than to a type argument as in the generic classes further down.
        /// </summary>
        public SipAnaPOPS()
            : base(typeof(SIPANADAL))
        { }
        protected override void  DoInit()
        {
            // One local is reused for every field, but each field gets a fresh NECOPOPForDAL
            // before any property is set, so no setting reaches a descriptor that was already
            // added. Moving a setter above its own "new" line would change the previous field
            // instead.
            NECOPOPForDAL p = null;
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 1814);
            Add("UseType", p);
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 1621);
            Add("DocumentNumber", p);
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 503);
            // DateFormat is set only on Date, DeliveryDate and PaymentDate; every other field here
            // keeps whatever NECOPOPForDAL starts with.
            p.DateFormat = DateTimeFormat.DateTime;
            Add("Date", p);
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 528);
            p.DateFormat = DateTimeFormat.DateTime;
            Add("DeliveryDate", p);
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 1814);
            Add("DocType", p);
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 2524);
            Add("SpecialCode1", p);
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 2525);
            Add("SpecialCode2", p);
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 2388);
            Add("Description", p);
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 521);
            p.DateFormat = DateTimeFormat.DateTime;
            Add("PaymentDate", p);


            // MaxLength lives on NECOPOPForInput, so the descriptor is cast to that type to set
            // it. CustomerId gets 15 here, as does DeliveryCurrentAccount; SalesRepresantative and
            // ProjectCode get 8.
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 943);
            ((NECOPOPForInput)p).MaxLength = 15;
            Add("CustomerId", p);
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 1122);
            Add("CustomerName", p);

            // The customer group and report-code fields carry only a LanguageResource, with no
            // length limit, format or lookup.
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 862);
            Add("CustomerGroupCode", p);
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 2906);
            Add("CustomerGroupName", p);
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 2907);
            Add("CustomerReportCode1", p);
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 2908);
            Add("CustomerReportCode2", p);

            // The totals, discounts, VAT and cost fields from here to Cost2 are registered with a
            // LanguageResource alone; no format, length or validation is set on them in this
            // method.
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 1128);
            Add("GrossTotal", p);
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 824);
            Add("FinalTotal", p);

            // SalesRepresantative is keyed with the spelling shown, and the key passed to Add is
            // the only link between descriptor and field, so any rename has to keep both sides in
            // step.
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 518);
            ((NECOPOPForInput)p).MaxLength = 8;
            Add("SalesRepresantative", p);
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 1126);
            ((NECOPOPForInput)p).MaxLength = 15;
            Add("DeliveryCurrentAccount", p);
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 821);
            Add("LineDiscountTotal", p);
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 3051);
            Add("FreeGiftDiscount", p);
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 708);
            Add("GeneralDiscount1", p);
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 710);
            Add("GeneralDiscount2", p);
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 712);
            Add("GeneralDiscount3", p);
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 507);
            Add("VAT", p);
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 2916);
            Add("Cost1", p);
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 2917);
            Add("Cost2", p);

            // FXType uses a second local, pp, and is the only field in this class flagged
            // IsFindKeyField. FXValue reuses pp, and ProjectCode goes back to p, which is
            // reassigned with new before use, so neither earlier descriptor is changed after it is
            // added.
            NECOPOPForDAL pp = new NECOPOPForDAL();
            pp.IsFindKeyField = true;
            pp.LanguageResource = new LanguageResource(1, 513);
            Add("FXType", pp);
            pp = new NECOPOPForDAL();
            pp.LanguageResource = new LanguageResource(1, 2458);
            Add("FXValue", pp);

            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 1588);
            ((NECOPOPForInput)p).MaxLength = 8;
            Add("ProjectCode", p);
        }
    }

    /// <summary>
    /// T must derive from TblKosulMasDAL, and typeof(T) goes to NECOPOPS, so this one DoInit serves
    /// any DAL type in that hierarchy that a subclass names.
    /// </summary>
    public abstract class KosulMasBasePOPS<T> : NECOPOPS where T : TblKosulMasDAL
    {
        public KosulMasBasePOPS() : base(typeof(T))
        { }
        /// <summary>
        /// Registers ConditionCode, Description and ConditionReportCode in that order, each with
        /// only a LanguageResource and no order index, lookup or validation.
        /// </summary>
        protected override void DoInit()
        {
            NECOPOPForDAL p = null;
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 1907);
            Add("ConditionCode", p);
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 731);
            Add("Description", p);
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 2780);
            Add("ConditionReportCode", p);
        }
    }

    /// <summary>
    /// Binds the generic base to KosulMasDAL. Its empty constructor implicitly runs the base
    /// constructor, which passes typeof(KosulMasDAL) on to NECOPOPS.
    /// </summary>
    public class KosulMasPOPS : KosulMasBasePOPS<KosulMasDAL>
    {
        public KosulMasPOPS()
        {
        }
    }

    #region IHRTEMSILCIMAS
    /// <summary>
    /// Field setup for IHRTEMSILCIMASDAL or any DAL type derived from it. All fields use the same
    /// resource id, and each sets NDSType.None explicitly.
    /// </summary>
    public abstract class IHRTEMSILCIMASBASEPOPS<T> : NECOPOPS where T : IHRTEMSILCIMASDAL
    {
        /// <summary>
        /// As with the condition base, typeof(T) goes to NECOPOPS, so a subclass naming a type
        /// derived from IHRTEMSILCIMASDAL reuses this field list unchanged.
        /// </summary>
        public IHRTEMSILCIMASBASEPOPS() : base(typeof(T))
        { }
        protected override void DoInit()
        {
            NECOPOPForDAL p = null;

            // OrderIndex runs 1 and 2, then 4 through 13; no field in this class is given 3.
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 0);
            p.OrderIndex = 1;
            p.NDSType = NDSType.None;
            // The lookup draws from the EXPORT_REPRESENTATIVE_CODE catalog and writes back into
            // TEMSILCI_KODU itself. Together with the required validation below, this makes it the
            // only field in the class with a lookup or a validation entry.
            p.LookUps.Add(new POPForLookUp(global::Dorlevel.Catalog.Catalogs.LookUp.Core.Invoice.EXPORT_REPRESENTATIVE_CODE, "TEMSILCI_KODU"));
            p.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("TEMSILCI_KODU", p);

            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 0);
            p.OrderIndex = 2;
            p.NDSType = NDSType.None;
            Add("TEMSILCI_ISMI", p);

            // The spare fields come in pairs for each prefix (C, I, F, D, V), and each pair takes
            // consecutive OrderIndex values, from 4 and 5 up to 12 and 13.
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 0);
            p.OrderIndex = 4;
            p.NDSType = NDSType.None;
            Add("C_YEDEK1", p);

            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 0);
            p.OrderIndex = 5;
            p.NDSType = NDSType.None;
            Add("C_YEDEK2", p);

            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 0);
            p.OrderIndex = 6;
            p.NDSType = NDSType.None;
            Add("I_YEDEK1", p);

            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 0);
            p.OrderIndex = 7;
            p.NDSType = NDSType.None;
            Add("I_YEDEK2", p);

            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 0);
            p.OrderIndex = 8;
            p.NDSType = NDSType.None;
            Add("F_YEDEK1", p);

            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 0);
            p.OrderIndex = 9;
            p.NDSType = NDSType.None;
            Add("F_YEDEK2", p);

            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 0);
            p.OrderIndex = 10;
            p.NDSType = NDSType.None;
            Add("D_YEDEK1", p);

            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 0);
            p.OrderIndex = 11;
            p.NDSType = NDSType.None;
            Add("D_YEDEK2", p);

            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 0);
            p.OrderIndex = 12;
            p.NDSType = NDSType.None;
            Add("V_YEDEK1", p);

            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 0);
            p.OrderIndex = 13;
            p.NDSType = NDSType.None;
            Add("V_YEDEK2", p);
        }
    }
    /// <summary>
    /// Binds the generic base to IHRTEMSILCIMASDAL through its type argument; the empty constructor
    /// only chains to the base constructor.
    /// </summary>
    public class IHRTEMSILCIMASPOP : IHRTEMSILCIMASBASEPOPS<IHRTEMSILCIMASDAL>
    {
        public IHRTEMSILCIMASPOP()
        {
        }


    }
    #endregion

    #region IHRSIGORTATRA
    public abstract class IHRSIGORTATRABASEPOPS<T> : NECOPOPS where T : IHRSIGORTATRADAL
    {
        /// <summary>
        /// Follows the same pattern, with T constrained to IHRSIGORTATRADAL so that any derived DAL
        /// type can reuse this field list.
        /// </summary>
        public IHRSIGORTATRABASEPOPS() : base(typeof(T))
        { }
        protected override void DoInit()
        {
            NECOPOPForDAL p = null;

            // OrderIndex runs 1 through 4, then 6 through 15; no field here is given 5. INCKEYNO
            // and IHRACATDOSYANO have no lookup or validation.
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 0);
            p.OrderIndex = 1;
            p.NDSType = NDSType.None;
            Add("INCKEYNO", p);

            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 0);
            p.OrderIndex = 2;
            p.NDSType = NDSType.None;
            Add("IHRACATDOSYANO", p);

            // SIGORTACI_KODU is the only required field here. Its lookup draws from the
            // EXPORT_INSURANCEOFFICER_CODE catalog and writes back into SIGORTACI_KODU.
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 0);
            p.OrderIndex = 3;
            p.NDSType = NDSType.None;
            p.LookUps.Add(new POPForLookUp(global::Dorlevel.Catalog.Catalogs.LookUp.Core.Invoice.EXPORT_INSURANCEOFFICER_CODE, "SIGORTACI_KODU"));
            p.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("SIGORTACI_KODU", p);

            // SIGORTA_TUTAR is the last named field before the spare fields and, like them, has no
            // lookup, length limit or validation.
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 0);
            p.OrderIndex = 4;
            p.NDSType = NDSType.None;
            Add("SIGORTA_TUTAR", p);

            // Ten spare fields follow, two for each prefix, with OrderIndex 6 to 15,
            // LanguageResource(1, 0) and NDSType.None like every other field in this class.
            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 0);
            p.OrderIndex = 6;
            p.NDSType = NDSType.None;
            Add("C_YEDEK1", p);

            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 0);
            p.OrderIndex = 7;
            p.NDSType = NDSType.None;
            Add("C_YEDEK2", p);

            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 0);
            p.OrderIndex = 8;
            p.NDSType = NDSType.None;
            Add("I_YEDEK1", p);

            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 0);
            p.OrderIndex = 9;
            p.NDSType = NDSType.None;
            Add("I_YEDEK2", p);

            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 0);
            p.OrderIndex = 10;
            p.NDSType = NDSType.None;
            Add("F_YEDEK1", p);

            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 0);
            p.OrderIndex = 11;
            p.NDSType = NDSType.None;
            Add("F_YEDEK2", p);

            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 0);
            p.OrderIndex = 12;
            p.NDSType = NDSType.None;
            Add("D_YEDEK1", p);

            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 0);
            p.OrderIndex = 13;
            p.NDSType = NDSType.None;
            Add("D_YEDEK2", p);

            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 0);
            p.OrderIndex = 14;
            p.NDSType = NDSType.None;
            Add("V_YEDEK1", p);

            p = new NECOPOPForDAL();
            p.LanguageResource = new LanguageResource(1, 0);
            p.OrderIndex = 15;
            p.NDSType = NDSType.None;
            Add("V_YEDEK2", p);
        }
    }
    /// <summary>
    /// Binds the generic base to IHRSIGORTATRADAL; the empty constructor only chains to the base
    /// constructor, which passes that type on to NECOPOPS.
    /// </summary>
    public class IHRSIGORTATRAPOP : IHRSIGORTATRABASEPOPS<IHRSIGORTATRADAL>
    {
        public IHRSIGORTATRAPOP()
        {
        }


    }
    #endregion
}
