/*
 * Exposes one record of an invoice-related table as typed properties over the field store
 * inherited from NECODALRoot. Raw properties tagged NECODALProperty read and write a numbered slot
 * through GetField*Value and SetFieldValue, and the attribute pairs that number with a column
 * name. Yes/no properties tagged EnumColExpression keep no state of their own: they translate a
 * raw char or one-character string slot through DBYesNo, so writing either the raw form or the
 * enum form changes the same slot. The audit and branch properties at the end back the
 * standard-column interfaces the class declares.
 */
namespace Dorlevel.DAL.Core.Invoice
{
    using Dorlevel.Core;
	using Dorlevel.Database.DAL;
	using static Dorlevel.Database.DAL.DALIUStdColumn;
	using Dorlevel.DAL.Common;
    using System;
    using System.Runtime.CompilerServices;
    using static Dorlevel.DAL.Core.Common.TSCommonDALFields;

    /// <summary>
    /// Member order has no effect on behaviour. Several wrappers appear before the raw slot they
    /// read, for example INCLUDEVAT above INTINCLUDEVAT, because every accessor names its slot by
    /// number each time it is called.
    /// </summary>
    public class FATUPRMBASEDAL : NECODALRoot, IBranchStdColumn, IInsertUpdateStdColumn, IInsertStdColumns, IUpdateStdColumns, IUpdateDateColumn, IDALSystemFields
	{
        /// <summary>
        /// Raw char slot 0x23. The attribute and both accessors carry the same number, so changing
        /// one of the three without the others would point them at different slots.
        /// CUSTOMER_RISK_WARNING is the yes/no view of this slot.
        /// </summary>
        [NECODALProperty(0x23, "MUSTERI_RISK_UYARISI")]
        public char INTERNALCUSTOMER_RISK_WARNING
        {
            get
            {
                return this.GetFieldCharValue(0x23);
            }
            set
            {
                this.SetFieldValue(0x23, value);
            }
        }

        /// <summary>
        /// The getter builds a DBYesNo from the stored char and returns its EnumValue. The setter
        /// builds one from the YesNo and writes its ObjectValue char back through
        /// INTERNALCUSTOMER_RISK_WARNING. The first attribute argument, 0xea, is a different number
        /// from the backing slot 0x23, while the third argument names the same column as that slot.
        /// </summary>
        [EnumColExpression(0xea, "CUSTOMER_RISK_WARNING", "MUSTERI_RISK_UYARISI", typeof(DBYesNo))]
        public YesNo CUSTOMER_RISK_WARNING
        {
            get
            {
                return new DBYesNo(this.INTERNALCUSTOMER_RISK_WARNING).EnumValue;
            }
            set
            {
                this.INTERNALCUSTOMER_RISK_WARNING = new DBYesNo(value).ObjectValue;
            }
        }

        /// <summary>
        /// Raw char in slot 1. ItemBasedDiscount wraps it, so both properties always read the same
        /// stored character.
        /// </summary>
        [NECODALProperty(1, "MAL_BAZI_ISKONTOSU")]
        public char ItemBasedDiscountAsChar
        {
            get
            {
                return this.GetFieldCharValue(1);
            }
            set
            {
                this.SetFieldValue(1, value);
            }
        }

        /// <summary>
        /// Reads and writes only through ItemBasedDiscountAsChar. Setting this property is
        /// therefore the same as setting that char to DBYesNo's ObjectValue for the chosen YesNo.
        /// </summary>
        [EnumColExpression(0xfb, "ItemBasedDiscount", "MAL_BAZI_ISKONTOSU", typeof(DBYesNo))]
        public YesNo ItemBasedDiscount
        {
            get
            {
                return new DBYesNo(this.ItemBasedDiscountAsChar).EnumValue;
            }
            set
            {
                this.ItemBasedDiscountAsChar = new DBYesNo(value).ObjectValue;
            }
        }

        /// <summary>
        /// Raw char behind SetDefaultQuantityAsOne, which is declared further down under expression
        /// number 0x108.
        /// </summary>
        [NECODALProperty(0x82, "MIKTAR_BIR_GELSIN")]
        public char InternalSetDefaultQuantityAsOne
        {
            get
            {
                return this.GetFieldCharValue(0x82);
            }
            set
            {
                this.SetFieldValue(0x82, value);
            }
        }

        /// <summary>
        /// Raw char behind ALTERNATIVEDELIVERYPLACE. Writing either property updates slot 0x61.
        /// </summary>
        [NECODALProperty(0x61, "FARKLI_TESLIM_YERI")]
        public char INTALTERNATIVEDELIVERYPLACE
        {
            get
            {
                return this.GetFieldCharValue(0x61);
            }
            set
            {
                this.SetFieldValue(0x61, value);
            }
        }

        /// <summary>
        /// Raw char behind RECCURRACCTRASEPARATELY. Both properties share slot 0x25.
        /// </summary>
        [NECODALProperty(0x25, "CARIDE_BOLUNSUN")]
        public char RecordCurrentAccountTransacitionsSeparately
        {
            get
            {
                return this.GetFieldCharValue(0x25);
            }
            set
            {
                this.SetFieldValue(0x25, value);
            }
        }

        /// <summary>
        /// Raw char behind AskLineDeliveryDate.
        /// </summary>
        [NECODALProperty(0x29, "SIPHERTES")]
        public char InternalAskLineDeliveryDate
        {
            get
            {
                return this.GetFieldCharValue(0x29);
            }
            set
            {
                this.SetFieldValue(0x29, value);
            }
        }

        /// <summary>
        /// Raw char behind AskLineDeliveryCurrentAccount, in slot 0xcc. This is the highest column
        /// slot used in the class.
        /// </summary>
        [NECODALProperty(0xcc, "SATIRBAZITESLIMCARI")]
        public char InternalAskLineDeliveryCurrentAccount
        {
            get
            {
                return this.GetFieldCharValue(0xcc);
            }
            set
            {
                this.SetFieldValue(0xcc, value);
            }
        }

        /// <summary>
        /// Raw char behind SUPPLEMENTALONSALES.
        /// </summary>
        [NECODALProperty(0x2b, "SATISTAEK")]
        public char INTSUPPLEMENTALONSALES
        {
            get
            {
                return this.GetFieldCharValue(0x2b);
            }
            set
            {
                this.SetFieldValue(0x2b, value);
            }
        }

        /// <summary>
        /// Raw char behind AskLineVAT.
        /// </summary>
        [NECODALProperty(0x2f, "KDVDEGIS")]
        public char InternalAskLineVAT
        {
            get
            {
                return this.GetFieldCharValue(0x2f);
            }
            set
            {
                this.SetFieldValue(0x2f, value);
            }
        }

        /// <summary>
        /// String slot with no yes/no wrapper in this class, so callers read and write the text as
        /// it is stored.
        /// </summary>
        [NECODALProperty(0x34, "FARKLI_BIRIMDEN_GIRI")]
        public string UseDifferentUnitMeasuresOfItems
        {
            get
            {
                return this.GetFieldStringValue(0x34);
            }
            set
            {
                this.SetFieldValue(0x34, value);
            }
        }

        /// <summary>
        /// Wraps InternalAskLineDueDays, which is declared near the end of the class at slot 0x6c.
        /// The attribute's column name matches that slot's column.
        /// </summary>
        [EnumColExpression(0x106, "AskLineDueDays", "VADE_GUN", typeof(DBYesNo))]
        public YesNo AskLineDueDays
        {
            get
            {
                return new DBYesNo(this.InternalAskLineDueDays).EnumValue;
            }
            set
            {
                this.InternalAskLineDueDays = new DBYesNo(value).ObjectValue;
            }
        }

        /// <summary>
        /// Raw char behind AskLineDueDate.
        /// </summary>
        [NECODALProperty(0x80, "VADE_TAR")]
        public char InternalAskLineDueDate
        {
            get
            {
                return this.GetFieldCharValue(0x80);
            }
            set
            {
                this.SetFieldValue(0x80, value);
            }
        }

        /// <summary>
        /// Yes/no view of slot 0x80, converted through DBYesNo in both directions.
        /// </summary>
        [EnumColExpression(0x107, "AskLineDueDate", "VADE_TAR", typeof(DBYesNo))]
        public YesNo AskLineDueDate
        {
            get
            {
                return new DBYesNo(this.InternalAskLineDueDate).EnumValue;
            }
            set
            {
                this.InternalAskLineDueDate = new DBYesNo(value).ObjectValue;
            }
        }

        /// <summary>
        /// Yes/no view of slot 0x82. Setting it overwrites whatever char
        /// InternalSetDefaultQuantityAsOne held.
        /// </summary>
        [EnumColExpression(0x108, "SetDefaultQuantityAsOne", "MIKTAR_BIR_GELSIN", typeof(DBYesNo))]
        public YesNo SetDefaultQuantityAsOne
        {
            get
            {
                return new DBYesNo(this.InternalSetDefaultQuantityAsOne).EnumValue;
            }
            set
            {
                this.InternalSetDefaultQuantityAsOne = new DBYesNo(value).ObjectValue;
            }
        }

        /// <summary>
        /// Byte slot read with GetFieldByteValue. It is a different slot from 0x66, the char that
        /// USEFX wraps, so setting one leaves the other unchanged.
        /// </summary>
        [NECODALProperty(0x6a, "DOVIZ_TAKIP_HANGISI")]
        public byte FxUsageType
        {
            get
            {
                return this.GetFieldByteValue(0x6a);
            }
            set
            {
                this.SetFieldValue(0x6a, value);
            }
        }

        /// <summary>
        /// Reserved char slot that CONDITIONACTIVE uses as its backing store. Any write to
        /// ReservedChar16 also changes that flag.
        /// </summary>
        [NECODALProperty(0xb3, "C_YEDEK16")]
        public char ReservedChar16
        {
            get
            {
                return this.GetFieldCharValue(0xb3);
            }
            set
            {
                this.SetFieldValue(0xb3, value);
            }
        }

        /// <summary>
        /// Yes/no view of slot 0xb3. Its column argument names C_YEDEK16, the same column as
        /// ReservedChar16.
        /// </summary>
        [EnumColExpression(0xf9, "CONDITIONACTIVE", "C_YEDEK16", typeof(DBYesNo))]
        public YesNo CONDITIONACTIVE
        {
            get
            {
                return new DBYesNo(this.ReservedChar16).EnumValue;
            }
            set
            {
                this.ReservedChar16 = new DBYesNo(value).ObjectValue;
            }
        }

        /// <summary>
        /// Double slot 0x10, read with GetFieldDoubleValue and written as a double.
        /// </summary>
        [NECODALProperty(0x10, "NAKLIYE_KDV_ORANI")]
        public double TransportVATRate
        {
            get
            {
                return this.GetFieldDoubleValue(0x10);
            }
            set
            {
                this.SetFieldValue(0x10, value);
            }
        }

        /// <summary>
        /// Yes/no view of slot 0x61 through INTALTERNATIVEDELIVERYPLACE.
        /// </summary>
        [EnumColExpression(0xeb, "ALTERNATIVEDELIVERYPLACE", "FARKLI_TESLIM_YERI", typeof(DBYesNo))]
        public YesNo ALTERNATIVEDELIVERYPLACE
        {
            get
            {
                return new DBYesNo(this.INTALTERNATIVEDELIVERYPLACE).EnumValue;
            }
            set
            {
                this.INTALTERNATIVEDELIVERYPLACE = new DBYesNo(value).ObjectValue;
            }
        }

        /// <summary>
        /// Yes/no view of slot 0x29 through InternalAskLineDeliveryDate.
        /// </summary>
        [EnumColExpression(0x103, "AskLineDeliveryDate", "SIPHERTES", typeof(DBYesNo))]
        public YesNo AskLineDeliveryDate
        {
            get
            {
                return new DBYesNo(this.InternalAskLineDeliveryDate).EnumValue;
            }
            set
            {
                this.InternalAskLineDeliveryDate = new DBYesNo(value).ObjectValue;
            }
        }

        /// <summary>
        /// Yes/no view of slot 0xcc through InternalAskLineDeliveryCurrentAccount.
        /// </summary>
        [EnumColExpression(0x104, "InternalAskLineDeliveryCurrentAccount", "SATIRBAZITESLIMCARI", typeof(DBYesNo))]
        public YesNo AskLineDeliveryCurrentAccount
        {
            get
            {
                return new DBYesNo(this.InternalAskLineDeliveryCurrentAccount).EnumValue;
            }
            set
            {
                this.InternalAskLineDeliveryCurrentAccount = new DBYesNo(value).ObjectValue;
            }
        }

        /// <summary>
        /// Yes/no view of slot 0x2f through InternalAskLineVAT.
        /// </summary>
        [EnumColExpression(0x105, "AskLineVAT", "KDVDEGIS", typeof(DBYesNo))]
        public YesNo AskLineVAT
        {
            get
            {
                return new DBYesNo(this.InternalAskLineVAT).EnumValue;
            }
            set
            {
                this.InternalAskLineVAT = new DBYesNo(value).ObjectValue;
            }
        }

        /// <summary>
        /// Wraps INTINCLUDEVAT, declared near the end of the class at slot 0x3d.
        /// </summary>
        [EnumColExpression(0xf0, "INCLUDEVAT", "KDV_DH", typeof(DBYesNo))]
        public YesNo INCLUDEVAT
        {
            get
            {
                return new DBYesNo(this.INTINCLUDEVAT).EnumValue;
            }
            set
            {
                this.INTINCLUDEVAT = new DBYesNo(value).ObjectValue;
            }
        }

        /// <summary>
        /// Wraps INTASKVAT, declared near the end of the class at slot 0x3c.
        /// </summary>
        [EnumColExpression(0xf1, "ASKVAT", "KDV_SORULSUN", typeof(DBYesNo))]
        public YesNo ASKVAT
        {
            get
            {
                return new DBYesNo(this.INTASKVAT).EnumValue;
            }
            set
            {
                this.INTASKVAT = new DBYesNo(value).ObjectValue;
            }
        }

        /// <summary>
        /// Raw char behind SPECIALCODE1.
        /// </summary>
        [NECODALProperty(0x16, "OZEL_KOD1")]
        public char INTSPECIALCODE1
        {
            get
            {
                return this.GetFieldCharValue(0x16);
            }
            set
            {
                this.SetFieldValue(0x16, value);
            }
        }

        /// <summary>
        /// Yes/no view of slot 0x16.
        /// </summary>
        [EnumColExpression(0xec, "SPECIALCODE1", "OZEL_KOD1", typeof(DBYesNo))]
        public YesNo SPECIALCODE1
        {
            get
            {
                return new DBYesNo(this.INTSPECIALCODE1).EnumValue;
            }
            set
            {
                this.INTSPECIALCODE1 = new DBYesNo(value).ObjectValue;
            }
        }

        /// <summary>
        /// Raw char behind SPECIALCODE2.
        /// </summary>
        [NECODALProperty(0x1f, "OZEL_KOD2")]
        public char INTSPECIALCODE2
        {
            get
            {
                return this.GetFieldCharValue(0x1f);
            }
            set
            {
                this.SetFieldValue(0x1f, value);
            }
        }

        /// <summary>
        /// Yes/no view of slot 0x1f.
        /// </summary>
        [EnumColExpression(0xed, "SPECIALCODE2", "OZEL_KOD2", typeof(DBYesNo))]
        public YesNo SPECIALCODE2
        {
            get
            {
                return new DBYesNo(this.INTSPECIALCODE2).EnumValue;
            }
            set
            {
                this.INTSPECIALCODE2 = new DBYesNo(value).ObjectValue;
            }
        }

        /// <summary>
        /// Raw char behind DESCRIPTION. It is a flag slot and is not one of the DESC1 to DESC16
        /// text slots.
        /// </summary>
        [NECODALProperty(0x20, "ACIKLAMA")]
        public char INTDESCRIPTION
        {
            get
            {
                return this.GetFieldCharValue(0x20);
            }
            set
            {
                this.SetFieldValue(0x20, value);
            }
        }

        /// <summary>
        /// Yes/no view of slot 0x20 through INTDESCRIPTION.
        /// </summary>
        [EnumColExpression(0xee, "DESCRIPTION", "ACIKLAMA", typeof(DBYesNo))]
        public YesNo DESCRIPTION
        {
            get
            {
                return new DBYesNo(this.INTDESCRIPTION).EnumValue;
            }
            set
            {
                this.INTDESCRIPTION = new DBYesNo(value).ObjectValue;
            }
        }

        /// <summary>
        /// Wraps INTSUPPLEMENTALONSALES at slot 0x2b.
        /// </summary>
        [EnumColExpression(0xef, "SUPPLEMENTALONSALES", "SATISTAEK", typeof(DBYesNo))]
        public YesNo SUPPLEMENTALONSALES
        {
            get
            {
                return new DBYesNo(this.INTSUPPLEMENTALONSALES).EnumValue;
            }
            set
            {
                this.INTSUPPLEMENTALONSALES = new DBYesNo(value).ObjectValue;
            }
        }

        /// <summary>
        /// The slot is written in decimal here: 20 is 0x14, which differs from slot 0x10 used by
        /// TransportVATRate.
        /// </summary>
        [NECODALProperty(20, "SIGORTA_FON_KDV_ORAN")]
        public double InsuranceFundVATRate
        {
            get
            {
                return this.GetFieldDoubleValue(20);
            }
            set
            {
                this.SetFieldValue(20, value);
            }
        }

        /// <summary>
        /// Wraps ItemBasedConditionAsChar, declared near the end of the class at slot 0xca.
        /// </summary>
        [EnumColExpression(0xfa, "ItemBasedCondition", "SATIRBAZIKOSUL", typeof(DBYesNo))]
        public YesNo ItemBasedCondition
        {
            get
            {
                return new DBYesNo(this.ItemBasedConditionAsChar).EnumValue;
            }
            set
            {
                this.ItemBasedConditionAsChar = new DBYesNo(value).ObjectValue;
            }
        }

        /// <summary>
        /// Read and written as a string through GetFieldStringValue, not as a char.
        /// </summary>
        [NECODALProperty(0xa6, "C_YEDEK3")]
        public string ReservedChar3
        {
            get
            {
                return this.GetFieldStringValue(0xa6);
            }
            set
            {
                this.SetFieldValue(0xa6, value);
            }
        }

        /// <summary>
        /// Discounts 3 to 5 keep their flag as a string, not a char. SHOWDISCOUNT3 to SHOWDISCOUNT5
        /// convert it, and DISCOUNT3DEF to DISCOUNT5DEF hold the text in the neighbouring slots 6,
        /// 8 and 10.
        /// </summary>
        [NECODALProperty(5, "ISKONTO3")]
        public string DISCOUNT3
        {
            get
            {
                return this.GetFieldStringValue(5);
            }
            set
            {
                this.SetFieldValue(5, value);
            }
        }

        /// <summary>
        /// String flag for discount 4 in slot 7. SHOWDISCOUNT4 reads it.
        /// </summary>
        [NECODALProperty(7, "ISKONTO4")]
        public string DISCOUNT4
        {
            get
            {
                return this.GetFieldStringValue(7);
            }
            set
            {
                this.SetFieldValue(7, value);
            }
        }

        /// <summary>
        /// String flag for discount 5 in slot 9. SHOWDISCOUNT5 reads it.
        /// </summary>
        [NECODALProperty(9, "ISKONTO5")]
        public string DISCOUNT5
        {
            get
            {
                return this.GetFieldStringValue(9);
            }
            set
            {
                this.SetFieldValue(9, value);
            }
        }

        /// <summary>
        /// String flag read by SHOWSUBINVOICECOST1. Its definition text is in slot 13.
        /// </summary>
        [NECODALProperty(12, "FAT_ALTM1_VARMI")]
        public string SubInvoiceCost1Exists
        {
            get
            {
                return this.GetFieldStringValue(12);
            }
            set
            {
                this.SetFieldValue(12, value);
            }
        }

        /// <summary>
        /// The yes/no view of a string slot needs a guard that the char-backed views do not have.
        /// When RCCoreLib.Assigned accepts DISCOUNT3, the text goes through Convert.ToChar(string),
        /// which requires exactly one character and throws otherwise, and that char is passed to
        /// DBYesNo. When Assigned does not accept it, the result is DBYesNo's EnumValue for
        /// YesNo.No.
        /// </summary>
        [EnumColExpression(0xf3, "SHOWDISCOUNT3", "ISKONTO3", typeof(DBYesNo))]
        public YesNo SHOWDISCOUNT3
        {
            get
            {
                if (RCCoreLib.Assigned(this.DISCOUNT3))
                {

                    return new DBYesNo(Convert.ToChar(this.DISCOUNT3)).EnumValue;

                }
                // Fallback for an unassigned string. It is built through DBYesNo rather than
                // returning YesNo.No directly, so it follows that class's conversion.
                return new DBYesNo(YesNo.No).EnumValue;
            }
            set
            {
                // ObjectValue is a char, so ToString stores a one-character string, which is the
                // only length the getter's Convert.ToChar accepts.
                this.DISCOUNT3 = new DBYesNo(value).ObjectValue.ToString();
            }
        }

        /// <summary>
        /// Same guarded conversion as SHOWDISCOUNT3, applied to DISCOUNT4 in slot 7.
        /// </summary>
        [EnumColExpression(0xf4, "SHOWDISCOUNT4", "ISKONTO4", typeof(DBYesNo))]
        public YesNo SHOWDISCOUNT4
        {
            get
            {
                if (RCCoreLib.Assigned(this.DISCOUNT4))
                {

                    return new DBYesNo(Convert.ToChar(this.DISCOUNT4)).EnumValue;

                }

                return new DBYesNo(YesNo.No).EnumValue;
            }
            set
            {
                // Stores a one-character string, so a later read passes Convert.ToChar.
                this.DISCOUNT4 = new DBYesNo(value).ObjectValue.ToString();
            }
        }

        /// <summary>
        /// Same guarded conversion, applied to DISCOUNT5 in slot 9.
        /// </summary>
        [EnumColExpression(0xf5, "SHOWDISCOUNT5", "ISKONTO5", typeof(DBYesNo))]
        public YesNo SHOWDISCOUNT5
        {
            get
            {
                if (RCCoreLib.Assigned(this.DISCOUNT5))
                {

                    return new DBYesNo(Convert.ToChar(this.DISCOUNT5)).EnumValue;

                }

                return new DBYesNo(YesNo.No).EnumValue;
            }
            set
            {
                this.DISCOUNT5 = new DBYesNo(value).ObjectValue.ToString();
            }
        }

        /// <summary>
        /// Reads FreeGiftDiscount, which is declared further down at slot 2, using the same
        /// Assigned check and one-character requirement.
        /// </summary>
        [EnumColExpression(0xf6, "SHOWFREEGIFTDISC", "MAL_FAZLASI_ISKONTO", typeof(DBYesNo))]
        public YesNo SHOWFREEGIFTDISC
        {
            get
            {
                if (RCCoreLib.Assigned(this.FreeGiftDiscount))
                {

                    return new DBYesNo(Convert.ToChar(this.FreeGiftDiscount)).EnumValue;

                }
                return new DBYesNo(YesNo.No).EnumValue;
            }
            set
            {
                this.FreeGiftDiscount = new DBYesNo(value).ObjectValue.ToString();
            }
        }

        /// <summary>
        /// Guarded conversion of SubInvoiceCost1Exists in slot 12. The setter writes a
        /// one-character string.
        /// </summary>
        [EnumColExpression(0xf7, "SHOWSUBINVOICECOST1", "FAT_ALTM1_VARMI", typeof(DBYesNo))]
        public YesNo SHOWSUBINVOICECOST1
        {
            get
            {
                if (RCCoreLib.Assigned(this.SubInvoiceCost1Exists))
                {

                    return new DBYesNo(Convert.ToChar(this.SubInvoiceCost1Exists)).EnumValue;

                }
                return new DBYesNo(YesNo.No).EnumValue;
            }
            set
            {
                this.SubInvoiceCost1Exists = new DBYesNo(value).ObjectValue.ToString();
            }
        }

        /// <summary>
        /// Guarded conversion of SubInvoiceCost2Exists, which is declared further down at slot 15.
        /// </summary>
        [EnumColExpression(0xf8, "SHOWSUBINVOICECOST2", "FAT_ALTM2_VARMI", typeof(DBYesNo))]
        public YesNo SHOWSUBINVOICECOST2
        {
            get
            {
                if (RCCoreLib.Assigned(this.SubInvoiceCost2Exists))
                {

                    return new DBYesNo(Convert.ToChar(this.SubInvoiceCost2Exists)).EnumValue;

                }
                return new DBYesNo(YesNo.No).EnumValue;
            }
            set
            {
                this.SubInvoiceCost2Exists = new DBYesNo(value).ObjectValue.ToString();
            }
        }

        /// <summary>
        /// Text for discount 5. It sits in slot 10, next to its flag in slot 9.
        /// </summary>
        [NECODALProperty(10, "ISKONTO5_TANIM")]
        public string DISCOUNT5DEF
        {
            get
            {
                return this.GetFieldStringValue(10);
            }
            set
            {
                this.SetFieldValue(10, value);
            }
        }

        /// <summary>
        /// Text for discount 4. It sits in slot 8, next to its flag in slot 7.
        /// </summary>
        [NECODALProperty(8, "ISKONTO4_TANIM")]
        public string DISCOUNT4DEF
        {
            get
            {
                return this.GetFieldStringValue(8);
            }
            set
            {
                this.SetFieldValue(8, value);
            }
        }

        /// <summary>
        /// Text for discount 3. It sits in slot 6, next to its flag in slot 5.
        /// </summary>
        [NECODALProperty(6, "ISKONTO3_TANIM")]
        public string DISCOUNT3DEF
        {
            get
            {
                return this.GetFieldStringValue(6);
            }
            set
            {
                this.SetFieldValue(6, value);
            }
        }

        /// <summary>
        /// Text for the first sub-invoice cost. It sits in slot 13, next to its flag in slot 12.
        /// </summary>
        [NECODALProperty(13, "FAT_ALTM1_TANIM")]
        public string SubInvoiceCost1Definition
        {
            get
            {
                return this.GetFieldStringValue(13);
            }
            set
            {
                this.SetFieldValue(13, value);
            }
        }

        /// <summary>
        /// The DESCn slots follow 0x93 plus n: DESC16 is 0x93 + 16 = 0xa3, and DESC10 below is 0x93
        /// + 10 = 0x9d. DESC1 to DESC4 are declared at the end of the class.
        /// </summary>
        [NECODALProperty(0xa3, "ACIKLAR16")]
        public string DESC16
        {
            get
            {
                return this.GetFieldStringValue(0xa3);
            }
            set
            {
                this.SetFieldValue(0xa3, value);
            }
        }

        /// <summary>
        /// DESC10, slot 0x9d.
        /// </summary>
        [NECODALProperty(0x9d, "ACIKLAR10")]
        public string DESC10
        {
            get
            {
                return this.GetFieldStringValue(0x9d);
            }
            set
            {
                this.SetFieldValue(0x9d, value);
            }
        }

        /// <summary>
        /// DESC11, slot 0x9e.
        /// </summary>
        [NECODALProperty(0x9e, "ACIKLAR11")]
        public string DESC11
        {
            get
            {
                return this.GetFieldStringValue(0x9e);
            }
            set
            {
                this.SetFieldValue(0x9e, value);
            }
        }

        /// <summary>
        /// DESC12, slot 0x9f.
        /// </summary>
        [NECODALProperty(0x9f, "ACIKLAR12")]
        public string DESC12
        {
            get
            {
                return this.GetFieldStringValue(0x9f);
            }
            set
            {
                this.SetFieldValue(0x9f, value);
            }
        }

        /// <summary>
        /// DESC13, slot 0xa0.
        /// </summary>
        [NECODALProperty(0xa0, "ACIKLAR13")]
        public string DESC13
        {
            get
            {
                return this.GetFieldStringValue(0xa0);
            }
            set
            {
                this.SetFieldValue(0xa0, value);
            }
        }

        /// <summary>
        /// DESC15, slot 0xa2. It is declared before DESC14, but its slot follows DESC14's 0xa1.
        /// </summary>
        [NECODALProperty(0xa2, "ACIKLAR15")]
        public string DESC15
        {
            get
            {
                return this.GetFieldStringValue(0xa2);
            }
            set
            {
                this.SetFieldValue(0xa2, value);
            }
        }

        /// <summary>
        /// DESC14, slot 0xa1.
        /// </summary>
        [NECODALProperty(0xa1, "ACIKLAR14")]
        public string DESC14
        {
            get
            {
                return this.GetFieldStringValue(0xa1);
            }
            set
            {
                this.SetFieldValue(0xa1, value);
            }
        }

        /// <summary>
        /// String flag read by SHOWFREEGIFTDISC. That getter expects exactly one character when the
        /// text is assigned.
        /// </summary>
        [NECODALProperty(2, "MAL_FAZLASI_ISKONTO")]
        public string FreeGiftDiscount
        {
            get
            {
                return this.GetFieldStringValue(2);
            }
            set
            {
                this.SetFieldValue(2, value);
            }
        }

        /// <summary>
        /// String flag read by SHOWSUBINVOICECOST2.
        /// </summary>
        [NECODALProperty(15, "FAT_ALTM2_VARMI")]
        public string SubInvoiceCost2Exists
        {
            get
            {
                return this.GetFieldStringValue(15);
            }
            set
            {
                this.SetFieldValue(15, value);
            }
        }

        /// <summary>
        /// String slot 3 with no wrapper in this class.
        /// </summary>
        [NECODALProperty(3, "MAL_FAZLASI_KDVSI")]
        public string FreeGiftVAT
        {
            get
            {
                return this.GetFieldStringValue(3);
            }
            set
            {
                this.SetFieldValue(3, value);
            }
        }

        /// <summary>
        /// String slot 4 with no wrapper in this class.
        /// </summary>
        [NECODALProperty(4, "MALFAZKDVSIBRUTNET")]
        public string FreeGiftVATToGrossPrice
        {
            get
            {
                return this.GetFieldStringValue(4);
            }
            set
            {
                this.SetFieldValue(4, value);
            }
        }

        /// <summary>
        /// DESC5, slot 0x98, which is 0x93 + 5.
        /// </summary>
        [NECODALProperty(0x98, "ACIKLAR5")]
        public string DESC5
        {
            get
            {
                return this.GetFieldStringValue(0x98);
            }
            set
            {
                this.SetFieldValue(0x98, value);
            }
        }

        /// <summary>
        /// DESC6, slot 0x99.
        /// </summary>
        [NECODALProperty(0x99, "ACIKLAR6")]
        public string DESC6
        {
            get
            {
                return this.GetFieldStringValue(0x99);
            }
            set
            {
                this.SetFieldValue(0x99, value);
            }
        }

        /// <summary>
        /// DESC7, slot 0x9a.
        /// </summary>
        [NECODALProperty(0x9a, "ACIKLAR7")]
        public string DESC7
        {
            get
            {
                return this.GetFieldStringValue(0x9a);
            }
            set
            {
                this.SetFieldValue(0x9a, value);
            }
        }

        /// <summary>
        /// DESC8, slot 0x9b.
        /// </summary>
        [NECODALProperty(0x9b, "ACIKLAR8")]
        public string DESC8
        {
            get
            {
                return this.GetFieldStringValue(0x9b);
            }
            set
            {
                this.SetFieldValue(0x9b, value);
            }
        }

        /// <summary>
        /// DESC9, slot 0x9c.
        /// </summary>
        [NECODALProperty(0x9c, "ACIKLAR9")]
        public string DESC9
        {
            get
            {
                return this.GetFieldStringValue(0x9c);
            }
            set
            {
                this.SetFieldValue(0x9c, value);
            }
        }

        /// <summary>
        /// Text for the second sub-invoice cost in slot 0x11, two slots after its flag in slot 15,
        /// which is 0x0f.
        /// </summary>
        [NECODALProperty(0x11, "FAT_ALTM2_TANIM")]
        public string SubInvoiceCost2Definition
        {
            get
            {
                return this.GetFieldStringValue(0x11);
            }
            set
            {
                this.SetFieldValue(0x11, value);
            }
        }

        /// <summary>
        /// Guarded string-to-yes/no conversion like SHOWDISCOUNT3, over InternalAskQuantity2 in
        /// slot 0x48. Stored text must be one character when Assigned accepts it, or Convert.ToChar
        /// throws.
        /// </summary>
        [EnumColExpression(0x101, "AskQuantity2", "IKINCI_MIKTAR_GIRILS", typeof(DBYesNo))]
        public YesNo AskQuantity2
        {
            get
            {
                if (RCCoreLib.Assigned(this.InternalAskQuantity2))
                {

                    return new DBYesNo(Convert.ToChar(this.InternalAskQuantity2)).EnumValue;

                }
                return new DBYesNo(YesNo.No).EnumValue;
            }
            set
            {
                this.InternalAskQuantity2 = new DBYesNo(value).ObjectValue.ToString();
            }
        }

        /// <summary>
        /// Raw char behind PriceCanBeZero.
        /// </summary>
        [NECODALProperty(0x8c, "SF_FIAT0")]
        public char InternalPriceCanBeZero
        {
            get
            {
                return this.GetFieldCharValue(0x8c);
            }
            set
            {
                this.SetFieldValue(0x8c, value);
            }
        }

        /// <summary>
        /// Yes/no view of slot 0x8c through DBYesNo.
        /// </summary>
        [EnumColExpression(0x102, "PriceCanBeZero", "SF_FIAT0", typeof(DBYesNo))]
        public YesNo PriceCanBeZero
        {
            get
            {
                return new DBYesNo(this.InternalPriceCanBeZero).EnumValue;
            }
            set
            {
                this.InternalPriceCanBeZero = new DBYesNo(value).ObjectValue;
            }
        }

        /// <summary>
        /// Virtual property that has no slot of its own: it only translates ProgressiveAsChar, slot
        /// 0x6b, to and from a byte. The attribute number 0xfc is not passed to any GetField or
        /// SetFieldValue call.
        /// </summary>
        [NECODALProperty(0xfc, "PROGRESSIVEASBYTE", IsVirtual = true)]
        public byte ProgressiveAsByte
        {
            get
            {
                // 'E' reads as 3, and 3 is written back as 'E', so that pair round-trips.
                if (this.ProgressiveAsChar == 'E')
                    return 3;

                // Both 'H' and the zero char read as 0, so an unset slot and an explicit 'H' give
                // the same result. Writing 0 always stores 'H'.
                if (this.ProgressiveAsChar == 'H' || this.ProgressiveAsChar == 0)
                    return 0;

                // Any other char becomes its character code, not its digit value: '1' reads as 49,
                // and a char above code 255 makes Convert.ToByte throw OverflowException.
                return Convert.ToByte(this.ProgressiveAsChar);
            }
            set
            {
                // Values other than 3 and 0 are stored as the char with that code: 49 becomes '1',
                // which reads back as 49. Setting 69 stores 'E', which reads back as 3, and
                // setting 72 stores 'H', which reads back as 0.
                if (value == 3)
                    this.ProgressiveAsChar = 'E';
                else if (value == 0)
                    this.ProgressiveAsChar = 'H';
                else
                    this.ProgressiveAsChar = Convert.ToChar(value);
            }
        }

        /// <summary>
        /// Raw char behind USEFX. It is separate from the byte slot 0x6a read by FxUsageType.
        /// </summary>
        [NECODALProperty(0x66, "DOVIZ_TAKIP")]
        public char IntFxUsage
        {
            get
            {
                return this.GetFieldCharValue(0x66);
            }
            set
            {
                this.SetFieldValue(0x66, value);
            }
        }

        /// <summary>
        /// Raw char read and written by ProgressiveAsByte, which gives 'E' and 'H' their byte
        /// meanings.
        /// </summary>
        [NECODALProperty(0x6b, "KADEMELI")]
        public char ProgressiveAsChar
        {
            get
            {
                return this.GetFieldCharValue(0x6b);
            }
            set
            {
                this.SetFieldValue(0x6b, value);
            }
        }

        /// <summary>
        /// Reserved char slot that SHOWEXTRAFIELD1 uses as its backing store.
        /// </summary>
        [NECODALProperty(0xa5, "C_YEDEK2")]
        public char ReservedChar2
        {
            get
            {
                return this.GetFieldCharValue(0xa5);
            }
            set
            {
                this.SetFieldValue(0xa5, value);
            }
        }

        /// <summary>
        /// Yes/no view of slot 0x66 through IntFxUsage.
        /// </summary>
        [EnumColExpression(0xfd, "USEFX", "DOVIZ_TAKIP", typeof(DBYesNo))]
        public YesNo USEFX
        {
            get
            {
                return new DBYesNo(this.IntFxUsage).EnumValue;
            }
            set
            {
                this.IntFxUsage = new DBYesNo(value).ObjectValue;
            }
        }

        /// <summary>
        /// Wraps ExtraField, which is declared just below at slot 0x40.
        /// </summary>
        [EnumColExpression(0xfe, "SHOWEXTRAFIELD", "EK_ALAN", typeof(DBYesNo))]
        public YesNo SHOWEXTRAFIELD
        {
            get
            {
                return new DBYesNo(this.ExtraField).EnumValue;
            }
            set
            {
                this.ExtraField = new DBYesNo(value).ObjectValue;
            }
        }

        /// <summary>
        /// Raw char behind SHOWEXTRAFIELD.
        /// </summary>
        [NECODALProperty(0x40, "EK_ALAN")]
        public char ExtraField
        {
            get
            {
                return this.GetFieldCharValue(0x40);
            }
            set
            {
                this.SetFieldValue(0x40, value);
            }
        }

        /// <summary>
        /// Yes/no view of ReservedChar2, slot 0xa5. Its column argument names C_YEDEK2, the same
        /// column as that slot.
        /// </summary>
        [EnumColExpression(0xff, "SHOWEXTRAFIELD1", "C_YEDEK2", typeof(DBYesNo))]
        public YesNo SHOWEXTRAFIELD1
        {
            get
            {
                return new DBYesNo(this.ReservedChar2).EnumValue;
            }
            set
            {
                this.ReservedChar2 = new DBYesNo(value).ObjectValue;
            }
        }

        /// <summary>
        /// Yes/no view of slot 0x25 through RecordCurrentAccountTransacitionsSeparately.
        /// </summary>
        [EnumColExpression(0x100, "RECCURRACCTRASEPARATELY", "CARIDE_BOLUNSUN", typeof(DBYesNo))]
        public YesNo RECCURRACCTRASEPARATELY
        {
            get
            {
                return new DBYesNo(this.RecordCurrentAccountTransacitionsSeparately).EnumValue;
            }
            set
            {
                this.RecordCurrentAccountTransacitionsSeparately = new DBYesNo(value).ObjectValue;
            }
        }

        /// <summary>
        /// Raw char behind AskLineDueDays, which is declared much earlier in the class.
        /// </summary>
        [NECODALProperty(0x6c, "VADE_GUN")]
        public char InternalAskLineDueDays
        {
            get
            {
                return this.GetFieldCharValue(0x6c);
            }
            set
            {
                this.SetFieldValue(0x6c, value);
            }
        }

        /// <summary>
        /// Raw char behind USEAPPROVALONREQUISITIONS.
        /// </summary>
        [NECODALProperty(0x45, "ALISLAR_BASILSIN")]
        public char INTUSEAPPROVAL
        {
            get
            {
                return this.GetFieldCharValue(0x45);
            }
            set
            {
                this.SetFieldValue(0x45, value);
            }
        }

        /// <summary>
        /// Yes/no view of slot 0x45 through INTUSEAPPROVAL.
        /// </summary>
        [EnumColExpression(0xf2, "USEAPPROVALONREQUISITIONS", "ALISLAR_BASILSIN", typeof(DBYesNo))]
        public YesNo USEAPPROVALONREQUISITIONS
        {
            get
            {
                return new DBYesNo(this.INTUSEAPPROVAL).EnumValue;
            }
            set
            {
                this.INTUSEAPPROVAL = new DBYesNo(value).ObjectValue;
            }
        }

        /// <summary>
        /// String slot with no yes/no wrapper in this class.
        /// </summary>
        [NECODALProperty(0x21, "FATURADA_SERI_VARMI")]
        public string UseSerial
        {
            get
            {
                return this.GetFieldStringValue(0x21);
            }
            set
            {
                this.SetFieldValue(0x21, value);
            }
        }

        /// <summary>
        /// String backing for AskQuantity2. A value written through that wrapper is always one
        /// character long.
        /// </summary>
        [NECODALProperty(0x48, "IKINCI_MIKTAR_GIRILS")]
        public string InternalAskQuantity2
        {
            get
            {
                return this.GetFieldStringValue(0x48);
            }
            set
            {
                this.SetFieldValue(0x48, value);
            }
        }

        /// <summary>
        /// Raw char behind ASKVAT.
        /// </summary>
        [NECODALProperty(0x3c, "KDV_SORULSUN")]
        public char INTASKVAT
        {
            get
            {
                return this.GetFieldCharValue(0x3c);
            }
            set
            {
                this.SetFieldValue(0x3c, value);
            }
        }

        /// <summary>
        /// Raw char behind INCLUDEVAT.
        /// </summary>
        [NECODALProperty(0x3d, "KDV_DH")]
        public char INTINCLUDEVAT
        {
            get
            {
                return this.GetFieldCharValue(0x3d);
            }
            set
            {
                this.SetFieldValue(0x3d, value);
            }
        }

        /// <summary>
        /// Raw char behind ItemBasedCondition.
        /// </summary>
        [NECODALProperty(0xca, "SATIRBAZIKOSUL")]
        public char ItemBasedConditionAsChar
        {
            get
            {
                return this.GetFieldCharValue(0xca);
            }
            set
            {
                this.SetFieldValue(0xca, value);
            }
        }

        /// <summary>
        /// The standard audit and branch columns carry InsertUser, InsertDateTime, UpdateUser,
        /// UpdateDateTime and Branch attributes instead of NECODALProperty. Their slots, 0x3e8 to
        /// 0x3eb and 0x3f2, lie above every column slot used in this class, so they cannot collide
        /// with those slots.
        /// </summary>
        [InsertUser]
        public string InsertOwner
        {
            get
            {
                return this.GetFieldStringValue(0x3e8);
            }
            set
            {
                this.SetFieldValue(0x3e8, value);
            }
        }

        /// <summary>
        /// Date slot read with GetFieldDateValue and written as a DateTime.
        /// </summary>
        [InsertDateTime]
        public DateTime InsertDateTime
        {
            get
            {
                return this.GetFieldDateValue(0x3e9);
            }
            set
            {
                this.SetFieldValue(0x3e9, value);
            }
        }

        /// <summary>
        /// String slot 0x3ea, marked UpdateUser.
        /// </summary>
        [UpdateUser]
        public string UpdateOwner
        {
            get
            {
                return this.GetFieldStringValue(0x3ea);
            }
            set
            {
                this.SetFieldValue(0x3ea, value);
            }
        }

        /// <summary>
        /// Date slot 0x3eb, marked UpdateDateTime.
        /// </summary>
        [UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get
            {
                return this.GetFieldDateValue(0x3eb);
            }
            set
            {
                this.SetFieldValue(0x3eb, value);
            }
        }

        /// <summary>
        /// Integer slot read with GetFieldIntegerValue, marked Branch.
        /// </summary>
        [Branch]
        public int BranchId
        {
            get
            {
                return this.GetFieldIntegerValue(0x3f2);
            }
            set
            {
                this.SetFieldValue(0x3f2, value);
            }
        }

        /// <summary>
        /// DESC1, slot 0x94, which is 0x93 + 1. It is the start of the run that ends at DESC16.
        /// </summary>
        [NECODALProperty(0x94, "ACIKLAR1")]
        public string DESC1
        {
            get
            {
                return this.GetFieldStringValue(0x94);
            }
            set
            {
                this.SetFieldValue(0x94, value);
            }
        }

        /// <summary>
        /// DESC2, slot 0x95.
        /// </summary>
        [NECODALProperty(0x95, "ACIKLAR2")]
        public string DESC2
        {
            get
            {
                return this.GetFieldStringValue(0x95);
            }
            set
            {
                this.SetFieldValue(0x95, value);
            }
        }

        /// <summary>
        /// DESC3, slot 0x96.
        /// </summary>
        [NECODALProperty(0x96, "ACIKLAR3")]
        public string DESC3
        {
            get
            {
                return this.GetFieldStringValue(0x96);
            }
            set
            {
                this.SetFieldValue(0x96, value);
            }
        }

        /// <summary>
        /// DESC4, slot 0x97. This closes the gap before DESC5 at 0x98.
        /// </summary>
        [NECODALProperty(0x97, "ACIKLAR4")]
        public string DESC4
        {
            get
            {
                return this.GetFieldStringValue(0x97);
            }
            set
            {
                this.SetFieldValue(0x97, value);
            }
        }
	}
}
