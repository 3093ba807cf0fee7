/*
 * Builds a table of named field definitions, each entry pairing a key with a caption resource, an
 * order index and, for some entries, a code catalog or an amount type. The generic base class
 * fills in the shared invoice header fields in its DoInit override. The derived class binds the
 * base to one specific DAL type, runs the base registrations, changes one of those entries, and
 * then appends image-button action entries. The derived DoInit depends on the base DoInit running
 * first, because it reads back an entry that only the base adds.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Invoice;
using System;
using Dorlevel.Data;
using Dorlevel.Core; 

namespace Dorlevel.POPS.Core.Invoice
{
    /// <summary>
    /// Generic over the DAL type so each subclass picks its data layer by closing gtDAL. The
    /// constraint limits that choice to NLDVBaseFatDAL or a type derived from it.
    /// </summary>
    public class NLDVBaseFatPOPS<gtDAL> : NECOPOPS where gtDAL : NLDVBaseFatDAL
    {
        /// <summary>
        /// The type handed to the base constructor is always typeof(gtDAL), taken from the generic
        /// argument. For NLDVAFATPOPS below, that is NLDVAFATDAL.
        /// </summary>
        public NLDVBaseFatPOPS(Type t)
            : base(typeof(gtDAL))
        {

        }
        /// <summary>
        /// Each Add call registers one key with a new NECOPOPForDAL. Almost every caption uses
        /// resource group 1 with a distinct second number. Order indexes run 1 through 59 in call
        /// order, except TypeAsByte, which gets 70. Subclasses call this through base.DoInit before
        /// adding or changing entries.
        /// </summary>
        protected override void DoInit()
        {

            Add("DocumentNumber", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 2389),
                OrderIndex = 1,
            });

            Add("Date", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 503),
                OrderIndex = 2,
            });

            Add("DeliveryDate", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 519),
                OrderIndex = 3,
            });

            // Shares caption resource (1, 530) with TYPEASSTRING, so both entries carry the same
            // caption. Its order index of 70 is larger than every other index assigned in this
            // method, whose remaining values run from 1 to 59. TYPEASSTRING takes slot 4 between
            // DeliveryDate and Code1.
            Add("TypeAsByte", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 530),
                OrderIndex = 70,
            });

            Add("TYPEASSTRING", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 530),
                OrderIndex = 4,
            });

            Add("Code1", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 728),
                OrderIndex = 5,
            });

            Add("Code2", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 729),
                OrderIndex = 6,
            });

            Add("Description", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 2388),
                OrderIndex = 7,
            });

            Add("PaymentDate", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 521),
                OrderIndex = 8,
            });

            Add("PaymentDay", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 924),
                OrderIndex = 9,
            });

            // In the base setup, only this entry and DeliveryCurrentAccountCode get a CodeID, and
            // both use the customer code catalog constant. Every other field here leaves CodeID at
            // whatever NECOPOPForDAL defaults to. The subclass later adds one more CodeID, on
            // DocumentNumber.
            Add("CurrentAccountCode", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 526),
                OrderIndex = 10,
                CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE

            });

            Add("CurrentAccountDescription", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 1122),
                OrderIndex = 11,
            });

            Add("GroupCode", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 862),
                OrderIndex = 12
            });

            Add("GroupDescription", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 2906),
                OrderIndex = 13
            });

            Add("ReportCode1", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 2907),
                OrderIndex = 14
            });

            Add("ReportCode2", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 2908),
                OrderIndex = 15
            });

            // Starts the block of monetary totals, order indexes 16 through 27. Every entry in the
            // block is marked NDSType.Amount except TotalAmount at the end, which is set to
            // NDSType.None. Changing an entry's NDSType here changes it for every subclass that
            // runs this base setup.
            Add("GrossTotal", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 1128),
                OrderIndex = 16,
                NDSType = NDSType.Amount
            });

            Add("LineDiscountTotal", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 1135),
                OrderIndex = 17,
                NDSType = NDSType.Amount
            });

            Add("FreeGiftDiscount", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 1637),
                OrderIndex = 18,
                NDSType = NDSType.Amount
            });

            Add("GeneralDiscount1", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 2913),
                OrderIndex = 19,
                NDSType = NDSType.Amount
            });

            Add("GeneralDiscount2", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 2914),
                OrderIndex = 20,
                NDSType = NDSType.Amount
            });

            Add("GeneralDiscount3", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 2915),
                OrderIndex = 21,
                NDSType = NDSType.Amount
            });

            Add("SubInvoiceCost1", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 2455),
                OrderIndex = 22,
                NDSType = NDSType.Amount
            });

            Add("SubInvoiceCost2", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 2456),
                OrderIndex = 23,
                NDSType = NDSType.Amount
            });

            Add("NetTotal", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 822),
                OrderIndex = 24,
                NDSType = NDSType.Amount
            });

            Add("VAT", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 823),
                OrderIndex = 25,
                NDSType = NDSType.Amount
            });

            Add("GeneralTotal", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 824),
                OrderIndex = 26,
                NDSType = NDSType.Amount
            });

            // Sits inside the run of totals but is explicitly NDSType.None, unlike the NetTotal,
            // VAT and GeneralTotal entries just before it.
            Add("TotalAmount", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 997),
                OrderIndex = 27,
                NDSType = NDSType.None
            });

            Add("DeliveryCurrentAccountCode", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 1967),
                OrderIndex = 28,
                CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE,
            });

            Add("Description1", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 1593),
                OrderIndex = 29
            });

            Add("Description2", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 1594),
                OrderIndex = 30
            });

            Add("Description3", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 1595),
                OrderIndex = 31
            });

            Add("Description4", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 1596),
                OrderIndex = 32
            });

            Add("Description5", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 1597),
                OrderIndex = 33
            });

            Add("Description6", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 1598),
                OrderIndex = 34
            });

            Add("Description7", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 1599),
                OrderIndex = 35
            });

            Add("Description8", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 1600),
                OrderIndex = 36
            });

            Add("Description9", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 2572),
                OrderIndex = 37
            });

            Add("Description10", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 2573),
                OrderIndex = 38
            });

            // Placed after the description fields at index 39, but it carries NDSType.Amount like
            // the totals block above. That makes it the only Amount entry outside indexes 16 to
            // 27.
            Add("FreeGiftVAT", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 2943),
                OrderIndex = 39,
                NDSType = NDSType.Amount
            });

            // Rounding, FxTotal, the three discount rates and Excise all set NDSType.None
            // explicitly rather than leaving the property at its default.
            Add("Rounding", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 1813),
                OrderIndex = 40,
                NDSType = NDSType.None
            });

            // The only caption in this method built as LanguageResource(42, 0). Every other entry
            // uses group 1 with a non-zero second number.
            Add("SalesCondition", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(42, 0),
                OrderIndex = 41
            });

            Add("FxType", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 513),
                OrderIndex = 42
            });

            Add("FxTotal", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 2458),
                OrderIndex = 43,
                NDSType = NDSType.None
            });

            Add("CashCode", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 976),
                OrderIndex = 44
            });

            Add("SalesmanCode", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 518),
                OrderIndex = 45
            });

            // The rate entries at 46 to 48 pair with GeneralDiscount1 to GeneralDiscount3 at 19 to
            // 21. The rates are marked NDSType.None, while the discount amounts are marked
            // NDSType.Amount.
            Add("GeneralDiscount1Rate", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 2950),
                OrderIndex = 46,
                NDSType = NDSType.None
            });

            Add("GeneralDiscount2Rate", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 2951),
                OrderIndex = 47,
                NDSType = NDSType.None
            });

            Add("GeneralDiscount3Rate", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 2952),
                OrderIndex = 48,
                NDSType = NDSType.None
            });

            Add("CustomerDescription1", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 917),
                OrderIndex = 49
            });

            Add("ProjectCode", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 1588),
                OrderIndex = 50
            });

            Add("ProjectDescription", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 2256),
                OrderIndex = 51
            });

            Add("Discount1Description", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 2957),
                OrderIndex = 52
            });

            Add("Discount2Description", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 2958),
                OrderIndex = 53
            });

            Add("Discount3Description", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 2959),
                OrderIndex = 54
            });

            Add("ConditionCode", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 1907),
                OrderIndex = 55
            });

            Add("ConditionDescription", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 2482),
                OrderIndex = 56
            });


            // Excise follows the condition fields at index 57 and, like the rate fields, is
            // explicitly NDSType.None.
            Add("Excise", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 2108),
                OrderIndex = 57,
                NDSType = NDSType.None
            });


            // The approval pair takes the last two sequential indexes, 58 and 59. A new field
            // appended after them would continue at 60, below the 70 already held by TypeAsByte.
            Add("ApprovalType", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 2964),
                OrderIndex = 58
            });

            Add("ApprovalNumber", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 2965),
                OrderIndex = 59
            });

        }
    }

    /// <summary>
    /// Closes the generic base over NLDVAFATDAL, so the base constructor is given that DAL type.
    /// </summary>
    public class NLDVAFATPOPS: NLDVBaseFatPOPS<NLDVAFATDAL>
    {
        public NLDVAFATPOPS()
            : base(typeof(NLDVAFATDAL))
        {

        }
        /// <summary>
        /// base.DoInit must run first. The indexer lookup below needs the DocumentNumber entry that
        /// the base registers, and the action entries are appended after all base fields.
        /// </summary>
        protected override void DoInit()
        {
            base.DoInit();

            // Replaces the unset CodeID on the base DocumentNumber entry with the purchase invoice
            // code catalog constant. The change applies only to this subclass; other closures of
            // the generic base keep DocumentNumber without a CodeID.
            this["DocumentNumber"].CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Invoice.PURCHASE_INVOICE_CODE;
            // The action entries use NECOPOPImgButtonAction instead of NECOPOPForDAL and set no
            // OrderIndex or NDSType. For each one, DataColumnName is the same string as its key,
            // and the tooltip is built from the same resource numbers as the caption. Here both
            // use the single-argument forms with 3881.
            Add("SelectRecord", new NECOPOPImgButtonAction()
            {
                LanguageResource = new LanguageResource(3881),
                ToolTipDescription = new MultiLangCaptionResource(3881),
                DataColumnName = "SelectRecord"
            });

            // Caption and tooltip both come from resource (5, 105), the only group-5 resource in
            // this document.
            Add("DoCustomerTrans", new NECOPOPImgButtonAction()
            {
                LanguageResource = new LanguageResource(5, 105),
                ToolTipDescription = new MultiLangCaptionResource(5, 105),
                DataColumnName = "DoCustomerTrans"
            });

            // Uses resource (1, 1671); the next entry uses the adjacent number 1672.
            Add("DoChangeDocumentNumber", new NECOPOPImgButtonAction()
            {
                LanguageResource = new LanguageResource(1, 1671),
                ToolTipDescription = new MultiLangCaptionResource(1, 1671),
                DataColumnName = "DoChangeDocumentNumber"
            });

            Add("DoChangeCustomerCode", new NECOPOPImgButtonAction()
            {
                LanguageResource = new LanguageResource(1, 1672),
                ToolTipDescription = new MultiLangCaptionResource(1, 1672),
                DataColumnName = "DoChangeCustomerCode"
            });

            // Like SelectRecord, DoCopy uses the single-argument resource constructors, here with
            // 28 for both the caption and the tooltip.
            Add("DoCopy", new NECOPOPImgButtonAction()
            {
                LanguageResource = new LanguageResource(28),
                ToolTipDescription = new MultiLangCaptionResource(28),
                DataColumnName = "DoCopy"
            });

            // The key and DataColumnName are both the all-capitals string DOPRINT, so any code
            // that looks this entry up must use that exact spelling.
            Add("DOPRINT", new NECOPOPImgButtonAction()
            {
                LanguageResource = new LanguageResource(1, 2438),
                ToolTipDescription = new MultiLangCaptionResource(1, 2438),
                DataColumnName = "DOPRINT"
            });
        }
    }
}
