/*
 * Declares two byte-backed enum wrappers and a data-access class for budget component rows in
 * TBLBUTCEBILESENMAS. DBComponentStatus and DBComponentType each pair an enum with its raw byte
 * column value, name a default enum value and list the byte codes they declare.
 * TblButceBilesenMasBaseDAL stores every property through NECODALRoot's indexed field accessors.
 * Its ComponentStatus property converts between the raw DURUMU byte and the enum through
 * DBComponentStatus. The record key IncKeyNo uses field index 1020, the same number listed in the
 * class attribute, while column properties use indices from 1 upward.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.DAL.Common.CommonDALFields;
namespace Dorlevel.DAL.Core.Budget
{
    #region DBComponentStatus
    /// <summary>
    /// Aktiflik Durumu
    /// </summary>
    public class DBComponentStatus : Dorlevel.DAL.Common.DBEnum<ComponentStatus, byte>
    {
        #region Constructors

        /// <summary>
        /// A status can be built empty, from the stored byte or from the enum, and each constructor
        /// only forwards to DBEnum.
        /// </summary>
        public DBComponentStatus() : base() { }

        public DBComponentStatus(byte value) : base(value){ }

        public DBComponentStatus(ComponentStatus value) : base(value) { }

        #endregion

        #region Operators

        /// <summary>
        /// Lets a raw byte read from the column stand wherever a DBComponentStatus is expected,
        /// e.g. DBComponentStatus s = (byte)2;.
        /// </summary>
        public static implicit operator DBComponentStatus(byte value)
        {
            return new DBComponentStatus(value);
        }

        /// <summary>
        /// Conversion back to the enum is explicit and reads EnumValue, so a null wrapper throws
        /// NullReferenceException here.
        /// </summary>
        public static explicit operator ComponentStatus(DBComponentStatus value)
        {
            return value.EnumValue;
        }

        #endregion


        /// <summary>
        /// Preparing is the value this override reports as the default, while DBComponentType
        /// reports None for the same role.
        /// </summary>
        protected override ComponentStatus GetDefaultEnumValue()
        {
            return ComponentStatus.Preparing;
        }

        /// <summary>
        /// Yields the raw bytes 0 through 3 one at a time as the status codes this wrapper
        /// declares, so a status byte such as 4 is not among them.
        /// </summary>
        protected override System.Collections.Generic.IEnumerable<byte> GetEnumValues()
        {
            #region ComponentStatus
            yield return 0;
            yield return 1;
            yield return 2;
            yield return 3;
            #endregion ComponentStatus
        }
    }
    #endregion

    #region DBComponentType
    /// <summary>
    /// Bileþen Tipi
    /// </summary>
    public class DBComponentType : Dorlevel.DAL.Common.DBEnum<ComponentType, byte>
    {
        #region Constructors

        public DBComponentType() : base() { }

        public DBComponentType(byte value) : base(value) { }

        public DBComponentType(ComponentType value) : base(value) { }

        #endregion

        #region Operators

        /// <summary>
        /// Follows the same pattern as DBComponentStatus for component types: implicit conversion
        /// from the stored byte, explicit conversion back to ComponentType.
        /// </summary>
        public static implicit operator DBComponentType(byte value)
        {
            return new DBComponentType(value);
        }

        public static explicit operator ComponentType(DBComponentType value)
        {
            return value.EnumValue;
        }

        #endregion


        protected override ComponentType GetDefaultEnumValue()
        {
            return ComponentType.None;
        }

        /// <summary>
        /// Declares only 0, 1 and 2 as component type codes, one fewer than the status wrapper.
        /// </summary>
        protected override System.Collections.Generic.IEnumerable<byte> GetEnumValues()
        {
            #region ComponentType
            yield return 0;
            yield return 1;
            yield return 2;
            #endregion ComponentType
        }
    }
    #endregion


    /// <summary>
    /// Bütçe Bileşenleri dalý
    /// </summary>
    #region TblButceBilesenMasBaseDAL
    /// <summary>
    /// Dorlevel.DAL.Core.Budget
    /// TblButceBilesenMasBaseDAL
    /// </summary>
    [RCDesc(0, "TBLBUTCEBILESENMAS")]
	[TableSequenceName("TBLBUTCEBILESENMAS_SEQ")]
	[NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "TBLBUTCEBILESENMAS", "TBLBUTCEBILESENMAS", new System.Int32[] {1020} )]
	[Serializable ()]
    public class TblButceBilesenMasBaseDAL : NECODALRoot
    {

        #region Okunur Özellikler
        /// <summary>
        /// Kitap Anahtarý
        /// </summary>        
        [RecId("INCKEYNO")]
        public int IncKeyNo
        {
            // The record id is read and written at index 1020, well above the column indices, and
            // is marked by RecId with INCKEYNO rather than by a NECODALProperty attribute.
            get { return base.GetFieldIntegerValue(1020); }
            set { base.SetFieldValue(1020, value); }
        }
        #endregion Okunur Özellikler

        #region Sütun Özellikler
        /// <summary>
        /// Bütce IncKeyNo's
        /// </summary>		
        [NECODALProperty(1, "BUTCE_ID")]
        public int BudgetId
        {
            // Stored as a plain int, and this class enforces no link to another record.
            get { return this.GetFieldIntegerValue(1); }
            set { this.SetFieldValue(1, value); }
        }

        /// <summary> 
        /// Bileþen Kodu
        /// </summary>		
        [NECODALStrProperty(2, "BILESEN_KODU", 35)]
        public string ComponentCode
        {
            // NECODALStrProperty carries a third argument beside the column name (35 here, 50 for
            // ComponentName, 8 for PaymentPlan), and the property itself does no trimming or
            // length check.
            get { return this.GetFieldStringValue(2); }
            set { this.SetFieldValue(2, value); }
        }

        /// <summary>
        /// Bileþen Ýsmi
        /// </summary>		
        [NECODALStrProperty(3, "BILESEN_ISMI", 50)]
        public string ComponentName
        {
            get { return this.GetFieldStringValue(3); }
            set { this.SetFieldValue(3, value); }
        }

        /// <summary>
        /// Açýklama
        /// </summary>		
        [NECODALProperty(4, "ACIKLAMA")]
        public string Description
        {
            get { return this.GetFieldStringValue(4); }
            set { this.SetFieldValue(4, value); }
        }

        /// <summary>
        /// Bileþen Tipi
        /// 
        /// </summary>
        [NECODALProperty(5, "BILESEN_TIPI")]
        public byte InternalComponentType
        {
            // This is the raw BILESEN_TIPI byte, and no property in this class wraps it in
            // DBComponentType. Callers that want the enum convert it themselves, e.g. new
            // DBComponentType(InternalComponentType).EnumValue.
            get { return this.GetFieldByteValue(5); }
            set { this.SetFieldValue(5, value); }
        }

		/// <summary>
		/// Bütçe Bileþen Tipi
		/// </summary>		
		[NECODALStrProperty(7, "BUTCE_BILESEN_TIPI", 35)]
		public string BudgetComponentType
		{
			get { return this.GetFieldStringValue(7); }
			set { this.SetFieldValue(7, value); }
		}


        /// <summary>
        /// Bileþen durumu
        /// </summary>
        [NECODALProperty(8, "DURUMU")]
        public byte InternalComponentStatus
        {
            // Raw storage for DURUMU, and ComponentStatus below reads and writes the same field
            // index 8, so a change through either property is seen by the other.
            get { return this.GetFieldByteValue(8); }
            set { this.SetFieldValue(8, value); }
        }

        /// <summary>
        /// Bileþen Aktiflik Durumu
        /// </summary>
        [EnumColExpression(9, "ComponentStatus", "DURUMU", typeof(DBComponentStatus))]
        public ComponentStatus ComponentStatus
        {
            // Each get builds a fresh wrapper from field 8 and returns its EnumValue. The
            // attribute gives this computed property its own index, 9, while naming DURUMU as the
            // underlying column.
            get { return (new DBComponentStatus(InternalComponentStatus)).EnumValue; }
            // Setting works the other way: the enum is wrapped and its ObjectValue byte is written
            // through InternalComponentStatus, so field 8 is the only place the status is kept.
            set { InternalComponentStatus = (new DBComponentStatus(value)).ObjectValue; }
        }

        /// <summary>
        /// Hesap Kodu
        /// </summary>		
        [NECODALStrProperty(22, "HESAP_KODU", 35)]
        public string AccountingCode
        {
            get { return this.GetFieldStringValue(22); }
            set { this.SetFieldValue(22, value); }
        }

        /// <summary>
        /// Referans Bileþen Id
        /// </summary>		
        [NECODALProperty(23, "REFERANS_BILESEN_ID")]
        public int ReferanceComponentId
        {
            get { return this.GetFieldIntegerValue(23); }
            set { this.SetFieldValue(23, value); }
        }

        /// <summary>
        /// Bilanço Hesap Kodu
        /// </summary>		
        [NECODALStrProperty(24, "BILANCO_HESAP_KODU", 35)]
        public string BalanceAccountingCode
        {
            get { return this.GetFieldStringValue(24); }
            set { this.SetFieldValue(24, value); }
        }

        /// <summary>
        /// Nakit Hesap Kodu
        /// </summary>		
        [NECODALStrProperty(25, "NAKIT_HESAP_KODU", 35)]
        public string CashAccountingCode
        {
            get { return this.GetFieldStringValue(25); }
            set { this.SetFieldValue(25, value); }
        }

        /// <summary>
        /// Kdv Hesap Kodu
        /// </summary>		
        [NECODALStrProperty(26, "KDV_HESAP_KODU", 35)]
        public string TaxAccountingCode
        {
            get { return this.GetFieldStringValue(26); }
            set { this.SetFieldValue(26, value); }
        }

        /// <summary>
        /// KDV Oraný
        /// </summary>
        [NECODALProperty(50, "KDV_ORAN")]
        public double TaxRate
        {
            get { return GetFieldDoubleValue(50); }
            set { SetFieldValue(50, value); }
        }


        /// <summary>
        /// Ödeme planý
        /// </summary>		
        [NECODALStrProperty(51, "ODEME_KODU", 8)]
        public string PaymentPlan
        {
            get { return this.GetFieldStringValue(51); }
            set { this.SetFieldValue(51, value); }
        }

        /// <summary>
        /// Döviz Tipi
        /// </summary>
        [NECODALProperty(52, "DOVIZ_TIPI")]
        public byte FXType
        {
            get { return GetFieldByteValue(52); }
            set { SetFieldValue(52, value); }
        }

        /// <summary>
        /// Devir Bileþen Id
        /// </summary>		
        [NECODALProperty(53, "DEVIR_BILESEN_ID")]
        public int ClosingComponentId
        {
            // Held as a plain int in DEVIR_BILESEN_ID, and this class does not resolve or check it
            // against other rows.
            get { return this.GetFieldIntegerValue(53); }
            set { this.SetFieldValue(53, value); }
        }

        #endregion

    }
    #endregion TblButceBilesenMasBaseDAL

}
