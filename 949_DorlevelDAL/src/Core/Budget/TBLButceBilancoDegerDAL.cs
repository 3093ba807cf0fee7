/*
 * Row mapping for the TBLBUTCEBILANCODEGER table: budget, component, term and account keys, three
 * amount columns, a value-type code, spare columns and audit stamps. Every property reads or
 * writes a numbered field slot of NECODALRoot, and the property attribute binds that slot to its
 * column. The class attribute lists slot 1020 as its key number, which is the slot IncKeyNo maps
 * to INCKEYNO, and a sequence name is attached as a separate attribute. The value type is stored
 * as one char but is also exposed as a BalanceValueType enum through DBBalanceValueType.
 * ButceBilancoDegerDAL reuses every mapping under another object name.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.Packages;
using static Dorlevel.Database.DAL.DALIUStdColumn;

namespace Dorlevel.DAL.Core.Budget
{
    /// <summary>
    /// BütçeBilanço Deðerleri Tablosu için DAL classý
    /// </summary>
    [Serializable()]
    [TableSequenceName("TBLBUTCEBILANCODEGER_SEQ")] //Sequence alan adý
    [NECODALClass(PackageType.TEMELSET, 0, "TBLBUTCEBILANCODEGER", "TBLBUTCEBILANCODEGER", new int[] { 1020 })]
    [RCDesc(0, "TBLBUTCEBILANCODEGER")]
    public class TBLButceBilancoDegerDAL : NECODALRoot, IInsertUpdateStdColumn
    {
        #region TBLButceBilancoDegerColumnProps
        // Slot 1020 is outside the normal column range, matching the key number listed in the
        // class attribute.
        [CommonDALFields.RecId("INCKEYNO")]
        public int IncKeyNo
        {
            get { return base.GetFieldIntegerValue(1020); }
            set { base.SetFieldValue(1020, value); }
        }

        #endregion

        #region PropBudgetId
        // Slots 1 to 3 are int identifiers read through GetFieldIntegerValue.
        [NECODALProperty(1, "BUTCE_ID")]
        public int BudgetId
        {
            get { return this.GetFieldIntegerValue(1); }
            set { this.SetFieldValue(1, value); }
        }
        #endregion

        #region PropComponentId
        [NECODALProperty(2, "BILESEN_ID")]
        public int ComponentId
        {
            get { return this.GetFieldIntegerValue(2); }
            set { this.SetFieldValue(2, value); }
        }
        #endregion

        #region PropTermId
        [NECODALProperty(3, "DONEM_ID")]
        public int TermId
        {
            get { return this.GetFieldIntegerValue(3); }
            set { this.SetFieldValue(3, value); }
        }
        #endregion

        #region PropAccountCode
        [NECODALProperty(4, "HESAP_KODU")]
        public string AccountCode
        {
            get { return this.GetFieldStringValue(4); }
            set { this.SetFieldValue(4, value); }
        }
        #endregion

        #region PropAmount
        // The three amount slots (5, 6 and 7) hold doubles for the amount, the foreign-currency
        // amount and the firm foreign-currency amount.
        [NECODALProperty(5, "TUTAR")]
        public double Amount
        {
            get { return this.GetFieldDoubleValue(5); }
            set { this.SetFieldValue(5, value); }
        }
        #endregion

        #region PropFXAmount
        [NECODALProperty(6, "DOV_TUTAR")]
        public double FXAmount
        {
            get { return this.GetFieldDoubleValue(6); }
            set { this.SetFieldValue(6, value); }
        }
        #endregion

        #region PropFirmFXAmount
        [NECODALProperty(7, "FIRMA_DOV_TUTAR")]
        public double FirmFXAmount
        {
            get { return this.GetFieldDoubleValue(7); }
            set { this.SetFieldValue(7, value); }
        }
        #endregion

        #region PropBalanceValueType
        // Raw char held in slot 8 for DEGER_TIPI. The typed BalanceValueType property below reads
        // and writes through this property.
        [NECODALProperty(8, "DEGER_TIPI")]
        public char InternalBalanceValueType
        {
            get { return this.GetFieldCharValue(8); }
            set { this.SetFieldValue(8, value); }
        }

        // Slot 9 is not a separate value: it names the same DEGER_TIPI column with
        // DBBalanceValueType as converter. The getter turns the slot-8 char into that converter
        // through its implicit operator and takes EnumValue. The setter wraps the enum and writes
        // ObjectValue back as a char. The converter's codes are '\0', 'P' and 'A', and its default
        // enum value is None.
        [EnumColExpression(9,
                        "BalanceValueType",
                        "DEGER_TIPI",
                        typeof(DBBalanceValueType))]
        public BalanceValueType BalanceValueType
        {
            get { return ( ( DBBalanceValueType )this.InternalBalanceValueType ).EnumValue; }
            set { this.InternalBalanceValueType = new DBBalanceValueType( value ).ObjectValue; }
        }
        #endregion

        #region PropReservedChar1
        // Spare columns fill slots 10 to 23: two strings, then four each of Int16, double and
        // DateTime.
        [NECODALProperty(10, "C_YEDEK1")]
        public string ReservedChar1
        {
            get { return this.GetFieldStringValue(10); }
            set { this.SetFieldValue(10, value); }
        }
        #endregion

        #region PropReservedChar2
        [NECODALProperty(11, "C_YEDEK2")]
        public string ReservedChar2
        {
            get { return this.GetFieldStringValue(11); }
            set { this.SetFieldValue(11, value); }
        }
        #endregion

        #region PropReservedInt1
        // Int16 slots are read through GetFieldSmallIntValue, so these columns hold values in the
        // short range.
        [NECODALProperty(12, "I_YEDEK1")]
        public Int16 ReservedInt1
        {
            get { return this.GetFieldSmallIntValue(12); }
            set { this.SetFieldValue(12, value); }
        }
        #endregion

        #region PropReservedInt2
        [NECODALProperty(13, "I_YEDEK2")]
        public Int16 ReservedInt2
        {
            get { return this.GetFieldSmallIntValue(13); }
            set { this.SetFieldValue(13, value); }
        }
        #endregion

        #region PropReservedInt3
        [NECODALProperty(14, "I_YEDEK3")]
        public Int16 ReservedInt3
        {
            get { return this.GetFieldSmallIntValue(14); }
            set { this.SetFieldValue(14, value); }
        }
        #endregion

        #region PropReservedInt4
        [NECODALProperty(15, "I_YEDEK4")]
        public Int16 ReservedInt4
        {
            get { return this.GetFieldSmallIntValue(15); }
            set { this.SetFieldValue(15, value); }
        }
        #endregion

        #region PropReservedFloat1
        [NECODALProperty(16, "F_YEDEK1")]
        public double ReservedFloat1
        {
            get { return this.GetFieldDoubleValue(16); }
            set { this.SetFieldValue(16, value); }
        }
        #endregion

        #region PropReservedFloat2
        [NECODALProperty(17, "F_YEDEK2")]
        public double ReservedFloat2
        {
            get { return this.GetFieldDoubleValue(17); }
            set { this.SetFieldValue(17, value); }
        }
        #endregion

        #region PropReservedFloat3
        [NECODALProperty(18, "F_YEDEK3")]
        public double ReservedFloat3
        {
            get { return this.GetFieldDoubleValue(18); }
            set { this.SetFieldValue(18, value); }
        }
        #endregion

        #region PropReservedFloat4
        [NECODALProperty(19, "F_YEDEK4")]
        public double ReservedFloat4
        {
            get { return this.GetFieldDoubleValue(19); }
            set { this.SetFieldValue(19, value); }
        }
        #endregion

        #region PropReservedDate1
        [NECODALProperty(20, "D_YEDEK1")]
        public DateTime ReservedDate1
        {
            get { return this.GetFieldDateValue(20); }
            set { this.SetFieldValue(20, value); }
        }
        #endregion

        #region PropReservedDate2
        [NECODALProperty(21, "D_YEDEK2")]
        public DateTime ReservedDate2
        {
            get { return this.GetFieldDateValue(21); }
            set { this.SetFieldValue(21, value); }
        }
        #endregion

        #region PropReservedDate3
        [NECODALProperty(22, "D_YEDEK3")]
        public DateTime ReservedDate3
        {
            get { return this.GetFieldDateValue(22); }
            set { this.SetFieldValue(22, value); }
        }
        #endregion

        #region PropReservedDate4
        [NECODALProperty(23, "D_YEDEK4")]
        public DateTime ReservedDate4
        {
            get { return this.GetFieldDateValue(23); }
            set { this.SetFieldValue(23, value); }
        }
        #endregion

        #region IStdColumn Members

        // Audit stamps use the same fixed slots as the other mapping classes: 1000 and 1001 for
        // the insert user and time, and 1002 and 1003 for the update user and time.
        [InsertDateTime]
        public DateTime InsertDateTime
        {
            get { return GetFieldDateValue(1001); }
            set { SetFieldValue(1001, value); }
        }

        [InsertUser]
        public string InsertOwner
        {
            get { return this.GetFieldStringValue(1000); }
            set { this.SetFieldValue(1000, value); }
        }

        #endregion

        #region IInsertUpdateStdColumn Members

        [UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue(1003); }
            set { SetFieldValue(1003, value); }
        }

        [UpdateUser]
        public string UpdateOwner
        {
            get { return this.GetFieldStringValue(1002); }
            set { this.SetFieldValue(1002, value); }
        }
        #endregion
    }

    /// <summary>
    /// Inherits every column and slot unchanged, and only gives BUTCEBILANCODEGER as the names in
    /// its own class and description attributes.
    /// </summary>
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "BUTCEBILANCODEGER", "BUTCEBILANCODEGER", new int[] { 1020 })]
    [RCDesc(0, "BUTCEBILANCODEGER")]
    public class ButceBilancoDegerDAL : TBLButceBilancoDegerDAL
    {
    }
}
