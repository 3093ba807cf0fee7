using System;
using System.Collections.Generic;

using Dorlevel.Packages;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Inventory
{
    /// <summary>
    /// TblStSabitEkDAL TBLSTSABITEK table information
    /// Key as : [Code] , 
    /// </summary>
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLSTSABITEK", "TBLSTSABITEK", new int[] { 0 })]
    public class TblStSabitEkDAL : NECODALRoot,
        DALIUStdColumn.IInsertUpdateStdColumn,
        DALIUStdColumn.IInsertStdColumns,
        DALIUStdColumn.IUpdateStdColumns, 
        DALIUStdColumn.IUpdateDateColumn
    {
        /// <summary>
        /// Stok Kodu
        /// </summary>
        [NECODALStrProperty(0, "STOK_KODU", 35)]
        public String Code
        {
            // Field 0 is the only entry in the key list, so Code alone identifies a row. It is
            // declared with length 35, the same as MGRUP.
            get { return GetFieldStringValue(0); }
            set { SetFieldValue(0, value); }
        }

        /// <summary>
        /// Stok türü I=İlaç, M=Malzeme, B=Bakım Onarım, D=Diğer
        /// </summary>
        [NECODALProperty(1, "TUR")]
        public Char UseType
        {
            // TUR is read and written as a raw char, while AMBARCIKISYERI also has an enum view.
            get { return GetFieldCharValue(1); }
            set { SetFieldValue(1, value); }
        }

        /// <summary>
        /// Maliyet grubu
        /// </summary>
        [NECODALStrProperty(2, "MGRUP", 35)]
        public String CostingGroup
        {
            // MGRUP is read as a string. CG_FOR_PRODUCT and CG_FOR_OTHERS are virtual names for
            // this same value, so writing any of the three changes all of them.
            get { return GetFieldStringValue(2); }
            set { SetFieldValue(2, value); }
        }

        /// <summary>
        /// Stok yabancı dil açıklaması
        /// </summary>
        [NECODALStrProperty(3, "INGISIM", 100)]
        public String ForeignDescription
        {
            get { return GetFieldStringValue(3); }
            set { SetFieldValue(3, value); }
        }

        /// <summary>
        /// Sistem para birimindeki ortalama alış fiyatı
        /// </summary>
        [NECODALProperty(4, "BIRIM_MALIYET")]
        public double UnitCostPrice
        {
            // Kept in the system currency. FXUnitCostPrice holds the cost in the first-entry
            // currency, and nothing here converts between the two.
            get { return GetFieldDoubleValue(4); }
            set { SetFieldValue(4, value); }
        }

        /// <summary>
        /// Kullanıcı tanımlı sayısal alan-1
        /// </summary>
        [NECODALProperty(9, "KULL1N")]
        public double UserDefinedNumber1
        {
            // Field indices jump from 4 to 9, and 5–8 are not mapped in this class. A new field
            // must not reuse a number that is already taken.
            get { return GetFieldDoubleValue(9); }
            set { SetFieldValue(9, value); }
        }

        /// <summary>
        /// Kullanıcı tanımlı sayısal alan-2
        /// </summary>
        [NECODALProperty(10, "KULL2N")]
        public double UserDefinedNumber2
        {
            get { return GetFieldDoubleValue(10); }
            set { SetFieldValue(10, value); }
        }

        /// <summary>
        /// Kullanıcı tanımlı sayısal alan-3
        /// </summary>
        [NECODALProperty(11, "KULL3N")]
        public double UserDefinedNumber3
        {
            get { return GetFieldDoubleValue(11); }
            set { SetFieldValue(11, value); }
        }

        /// <summary>
        /// Kullanıcı tanımlı sayısal alan-4
        /// </summary>
        [NECODALProperty(12, "KULL4N")]
        public double UserDefinedNumber4
        {
            get { return GetFieldDoubleValue(12); }
            set { SetFieldValue(12, value); }
        }

        /// <summary>
        /// Kullanıcı tanımlı sayısal alan-5
        /// </summary>
        [NECODALProperty(13, "KULL5N")]
        public double UserDefinedNumber5
        {
            get { return GetFieldDoubleValue(13); }
            set { SetFieldValue(13, value); }
        }

        /// <summary>
        /// Kullanıcı tanımlı sayısal alan-6
        /// </summary>
        [NECODALProperty(14, "KULL6N")]
        public double UserDefinedNumber6
        {
            get { return GetFieldDoubleValue(14); }
            set { SetFieldValue(14, value); }
        }

        /// <summary>
        /// Kullanıcı tanımlı sayısal alan-7
        /// </summary>
        [NECODALProperty(15, "KULL7N")]
        public double UserDefinedNumber7
        {
            get { return GetFieldDoubleValue(15); }
            set { SetFieldValue(15, value); }
        }

        /// <summary>
        /// Kullanıcı tanımlı sayısal alan-8
        /// </summary>
        [NECODALProperty(16, "KULL8N")]
        public double UserDefinedNumber8
        {
            get { return GetFieldDoubleValue(16); }
            set { SetFieldValue(16, value); }
        }

        /// <summary>
        /// Kullanıcı tanımlı alfanumerik alan-1
        /// </summary>
        [NECODALStrProperty(17, "KULL1S", 50)]
        public String UserDefinedString1
        {
            // The eight user string fields are declared with length 50, while the numeric user
            // fields above are doubles.
            get { return GetFieldStringValue(17); }
            set { SetFieldValue(17, value); }
        }

        /// <summary>
        /// Kullanıcı tanımlı alfanumerik alan-2
        /// </summary>
        [NECODALStrProperty(18, "KULL2S", 50)]
        public String UserDefinedString2
        {
            get { return GetFieldStringValue(18); }
            set { SetFieldValue(18, value); }
        }

        /// <summary>
        /// Kullanıcı tanımlı alfanumerik alan-3
        /// </summary>
        [NECODALStrProperty(19, "KULL3S", 50)]
        public String UserDefinedString3
        {
            get { return GetFieldStringValue(19); }
            set { SetFieldValue(19, value); }
        }

        /// <summary>
        /// Kullanıcı tanımlı alfanumerik alan-4
        /// </summary>
        [NECODALStrProperty(20, "KULL4S", 50)]
        public String UserDefinedString4
        {
            get { return GetFieldStringValue(20); }
            set { SetFieldValue(20, value); }
        }

        /// <summary>
        /// Kullanıcı tanımlı alfanumerik alan-5
        /// </summary>
        [NECODALStrProperty(21, "KULL5S", 50)]
        public String UserDefinedString5
        {
            get { return GetFieldStringValue(21); }
            set { SetFieldValue(21, value); }
        }

        /// <summary>
        /// Kullanıcı tanımlı alfanumerik alan-6
        /// </summary>
        [NECODALStrProperty(22, "KULL6S", 50)]
        public String UserDefinedString6
        {
            get { return GetFieldStringValue(22); }
            set { SetFieldValue(22, value); }
        }

        /// <summary>
        /// Kullanıcı tanımlı alfanumerik alan-7
        /// </summary>
        [NECODALStrProperty(23, "KULL7S", 50)]
        public String UserDefinedString7
        {
            get { return GetFieldStringValue(23); }
            set { SetFieldValue(23, value); }
        }

        /// <summary>
        /// Kullanıcı tanımlı alfanumerik alan-8
        /// </summary>
        [NECODALStrProperty(24, "KULL8S", 50)]
        public String UserDefinedString8
        {
            get { return GetFieldStringValue(24); }
            set { SetFieldValue(24, value); }
        }

        /// <summary>
        /// Son satış / alış fiyatı (iade hariç. sistem döviz cinsi)
        /// </summary>
        [NECODALProperty(25, "SON_SATAL_FIAT")]
        public double LastSalesOrBuyingPrice
        {
            get { return GetFieldDoubleValue(25); }
            set { SetFieldValue(25, value); }
        }

        /// <summary>
        /// Son satış / alış tarihi  (iade hariç)
        /// </summary>
        [NECODALProperty(26, "SON_SATAL_TAR")]
        public DateTime LastSalesOrBuyingDate
        {
            get { return GetFieldDateValue(26); }
            set { SetFieldValue(26, value); }
        }

        /// <summary>
        /// Yedek
        /// </summary>
        [NECODALProperty(27, "S_YEDEK1")]
        public String S_YEDEK1
        {
            get { return GetFieldStringValue(27); }
            set { SetFieldValue(27, value); }
        }

        /// <summary>
        /// Yedek
        /// </summary>
        [NECODALProperty(28, "S_YEDEK2")]
        public String S_YEDEK2
        {
            get { return GetFieldStringValue(28); }
            set { SetFieldValue(28, value); }
        }

        [NECODALProperty(29, "F_YEDEK1")]
        public double SpecialExpenditureTaxValue
        {
            // Spare double column F_YEDEK1 carries a named meaning here, so the property name and
            // the column name differ.
            get { return GetFieldDoubleValue(29); }
            set { SetFieldValue(29, value); }
        }

        /// <summary>
        /// Yedek
        /// </summary>
        [NECODALProperty(30, "F_YEDEK2")]
        public double F_YEDEK2
        {
            get { return GetFieldDoubleValue(30); }
            set { SetFieldValue(30, value); }
        }

        /// <summary>
        /// Yedek
        /// </summary>
        [NECODALProperty(31, "C_YEDEK1")]
        public String C_YEDEK1
        {
            get { return GetFieldStringValue(31); }
            set { SetFieldValue(31, value); }
        }

        /// <summary>
        /// Yedek
        /// </summary>
        [NECODALProperty(32, "C_YEDEK2")]
        public String C_YEDEK2
        {
            get { return GetFieldStringValue(32); }
            set { SetFieldValue(32, value); }
        }

        [NECODALProperty(33, "B_YEDEK1")]
        public byte SpecialExpenditureTax
        {
            // B_YEDEK1 is read as a byte, so values are limited to 0–255.
            get { return GetFieldByteValue(33); }
            set { SetFieldValue(33, value); }
        }

        [NECODALProperty(34, "I_YEDEK1")]
        public Int16 ScaleUnit1
        {
            // I_YEDEK1 is a small int (−32768 to 32767), while ScaleUnit2 on L_YEDEK1 is a full
            // Int32. The two units do not share a range.
            get { return GetFieldSmallIntValue(34); }
            set { SetFieldValue(34, value); }
        }

        [NECODALProperty(35, "L_YEDEK1")]
        public Int32 ScaleUnit2
        {
            get { return GetFieldIntegerValue(35); }
            set { SetFieldValue(35, value); }
        }

        /// <summary>
        /// Son Satış tarihi
        /// </summary>
        [NECODALProperty(36, "SONSATTAR")]
        public DateTime LastSalesDate
        {
            // SONSATTAR tracks sales only, while SON_SATAL_TAR covers both sales and purchases, so
            // the two dates can differ.
            get { return GetFieldDateValue(36); }
            set { SetFieldValue(36, value); }
        }

        /// <summary>
        /// Dağıtıcı kod - sadece ilaç için geçerlidir.
        /// </summary>
        [NECODALProperty(37, "DAGITICI_KODU")]
        public string DistributerCode
        {
            // The summary limits this code to drug items (TUR 'I'), but the property accepts a
            // value for any item type.
            get { return GetFieldStringValue(37); }
            set { SetFieldValue(37, value); }
        }

        /// <summary>
        /// Sisteme ilk girişindeki döviz cinsine birim maliyet
        /// </summary>
        [NECODALProperty(38, "CURBIRIM_MALIYET")]
        public double FXUnitCostPrice
        {
            get { return GetFieldDoubleValue(38); }
            set { SetFieldValue(38, value); }
        }

        /// <summary>
        /// Hizmetlerde stok kodu, işçilikte işçilik kategorisi kodu,
        /// İlaç ve Medikal modüllerinde kullanılan firma, maliyet grubu diğer modullerde
        /// KDV ve ÖTV hesap muhasebe kodu ile ilgili alanlardır. Tabloya bir kez kaydedilmesine
        /// rağmen çift kullanımı vardır.
        /// </summary>
        [NECODALProperty(39, "AMBARMASRAF")]
        public String WarehouseExpenditure
        {
            // One string column with several uses. The WE_* virtual fields 42–47 all read and
            // write this same value.
            get { return GetFieldStringValue(39); }
            set { SetFieldValue(39, value); }
        }

        /// <summary>
        /// Ambar masraf merkezi seçimidir.
        /// </summary>
        [NECODALProperty(40, "AMBARCIKISYERI")]
        public Char WarehouseExitLoacation
        {
            // Stored as one char from DBWarehouseCostCenter's list, where a blank space stands for
            // None.
            get { return GetFieldCharValue(40); }
            set { SetFieldValue(40, value); }
        }

        [EnumColExpression(41, "WarehouseExitLoacationEnum", "AMBARCIKISYERI", typeof(DBWarehouseCostCenter))]
        public WarehouseCostCenter WarehouseExitLoacationEnum
        {
            // Index 41 points at the same AMBARCIKISYERI column. Each get and set converts through
            // DBWarehouseCostCenter and keeps no separate value, so this always agrees with
            // WarehouseExitLoacation.
            get { return new DBWarehouseCostCenter(WarehouseExitLoacation).EnumValue; }
            set { WarehouseExitLoacation = new DBWarehouseCostCenter(value).ObjectValue; }
        }
                
        /// <summary>
        /// [WE_COSTCENTERCODE]
        /// AMBARMASRAF alanını okurken kodu kullanmak için sanal alan
        /// </summary>
        [NECODALProperty(42, "WE_COSTCENTERCODE", IsVirtual = true)]
        public String WECostCenterCode
        {
            // This is virtual, with no column of its own, and it passes straight through to
            // AMBARMASRAF. Setting any WE_* property therefore changes what all the others return.
            get { return WarehouseExpenditure; }
            set { WarehouseExpenditure = value; }
        }

        /// <summary>
        /// [WE_ITEMCODE]
        /// AMBARMASRAF alanını okurken stok kodu için sanal alan
        /// </summary>
        [NECODALProperty(43, "WE_ITEMCODE", IsVirtual = true)]
        public String WEItemCode
        {
            get { return WarehouseExpenditure; }
            set { WarehouseExpenditure = value; }
        }
        
        /// <summary>
        /// [WE_FISCALMOTHERGROUPCODE]
        /// AMBARMASRAF alanını okurken mali anagrup için sanal alan
        /// </summary>
        [NECODALProperty(44, "WE_FISCALMOTHERGROUPCODE", IsVirtual = true)]
        public String WEFiscalMotherGroupCode
        {
            get { return WarehouseExpenditure; }
            set { WarehouseExpenditure = value; }
        }

        /// <summary>
        /// [WE_FISCALGROUPCODE]
        /// AMBARMASRAF alanını okurken mali grup için sanal alan
        /// </summary>
        [NECODALProperty(45, "WE_FISCALGROUPCODE", IsVirtual = true)]
        public String WEFiscalGroupCode
        {
            get { return WarehouseExpenditure; }
            set { WarehouseExpenditure = value; }
        }

        /// <summary>
        /// [WE_FREECODE]
        /// AMBARMASRAF alanını okurken serbest alan için sanal alan
        /// </summary>
        [NECODALProperty(46, "WE_FREECODE", IsVirtual = true)]
        public String WEFreeCode
        {
            get { return WarehouseExpenditure; }
            set { WarehouseExpenditure = value; }
        }

        /// <summary>
        /// [WE_NONE]
        /// AMBARMASRAF alanını okurken hiçbiri seçeneği için sanal alan
        /// </summary>
        [NECODALProperty(47, "WE_NONE", IsVirtual = true)]
        public String WENone
        {
            get { return WarehouseExpenditure; }
            set { WarehouseExpenditure = value; }
        }

        /// <summary>
        /// [CG_FOR_PRODUCT]
        /// MGRUP nu okurken Ürün için sanal alan
        /// </summary>
        [NECODALProperty(48, "CG_FOR_PRODUCT", IsVirtual = true)]
        public String CostingGroupForProduct
        {
            // Virtual alias of MGRUP, like CG_FOR_OTHERS; both return the same stored string.
            get { return CostingGroup; }
            set { CostingGroup = value; }
        }

        /// <summary>
        /// [CG_FOR_OTHERS]
        /// MGRUP nu okurken diğer için sanal alan
        /// </summary>
        [NECODALProperty(49, "CG_FOR_OTHERS", IsVirtual = true)]
        public String CostingGroupForOthers
        {
            get { return CostingGroup; }
            set { CostingGroup = value; }
        }

        // ---------- DALIUStdColumn.IInsertUpdateStdColumn ------------
        /// <summary>
        /// Kayıt girilme tarihi
        /// </summary>
        [DALIUStdColumn.InsertDateTime()]
        public DateTime InsertDateTime
        {
            // The standard columns sit at indices 1000–1003, apart from the table fields, and are
            // marked by role attributes instead of column names. The class declares the
            // DALIUStdColumn insert and update interfaces alongside them.
            get { return GetFieldDateValue(1001); }
            set { SetFieldValue(1001, value); }
        }

        /// <summary>
        /// Kayıt giren kullanıcının adı
        /// </summary>
        [DALIUStdColumn.InsertUser()]
        public String InsertOwner
        {
            // Index 1000 is the insert user and 1001 the insert time. 1002 and 1003 follow the
            // same order for updates.
            get { return GetFieldStringValue(1000); }
            set { SetFieldValue(1000, value); }
        }

        /// <summary>
        /// Kayıt Güncellenme tarihi
        /// </summary>
        [DALIUStdColumn.UpdateDateTime()]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue(1003); }
            set { SetFieldValue(1003, value); }
        }

        /// <summary>
        /// Kayit guncelleyen kullanicinin adi.
        /// </summary>
        [DALIUStdColumn.UpdateUser()]
        public String UpdateOwner
        {
            get { return GetFieldStringValue(1002); }
            set { SetFieldValue(1002, value); }
        }
        // ---------------------------------------------------
    }

    /// <summary>
    ///  'M' : Masraf Merkezi, 'A' : Ambar, 'F' : Serbest, 'G' : Aktif Stok Grubu, 'S' : STOK_KODU
    /// anlamına gelmektedir.
    /// </summary>
    public class DBWarehouseCostCenter : DBEnum<WarehouseCostCenter, char>
    {
        /// <summary>
        /// Converts between the stored char and WarehouseCostCenter. The implicit operator lets a
        /// plain char be passed where this type is expected.
        /// </summary>
        public DBWarehouseCostCenter(Char value) : base(value) { }
        public DBWarehouseCostCenter(WarehouseCostCenter value) : base(value) { }
        public DBWarehouseCostCenter() { }
        public static implicit operator DBWarehouseCostCenter(Char value) { return new DBWarehouseCostCenter(value); }

        /// <summary>
        /// The trailing comments pair each char with a WarehouseCostCenter member. Adding or
        /// reordering entries must keep that pairing and the enum in step.
        /// </summary>
        protected override IEnumerable<Char> GetEnumValues()
        {
            yield return 'M';  // WarehouseCostCenter.Expense
            yield return 'S';  // WarehouseCostCenter.ItemRef
            yield return 'A';  // WarehouseCostCenter.Warehouse
            yield return 'G';  // WarehouseCostCenter.ActiveItemGroup
            yield return 'F';  // WarehouseCostCenter.Free
            // A space character, not an empty value, stands for None.
            yield return ' ';  // WarehouseCostCenter.None
        }
    }

    /// <summary>
    /// Same char/enum pattern for CostingGroup. TblStSabitEkDAL keeps MGRUP as a string and does
    /// not pass it through this type.
    /// </summary>
    public class DBCostingGroup : DBEnum<CostingGroup, char>
    {
        public DBCostingGroup(Char value) : base(value) { }
        public DBCostingGroup(CostingGroup value) : base(value) { }
        public DBCostingGroup() { }
        public static implicit operator DBCostingGroup(Char value) { return new DBCostingGroup(value); }

        /// <summary>
        /// Eight allowed chars for CostingGroup. Keep this list in step with that enum when either
        /// one changes.
        /// </summary>
        protected override IEnumerable<Char> GetEnumValues()
        {
            yield return 'M';
            yield return 'Y';
            yield return 'A';
            yield return 'I';
            yield return 'B';
            yield return 'T';
            yield return 'D';
            yield return 'F';
        }
    }

    /// <summary>
    /// StSabitEkDAL STSABITEK table information
    /// Key as : [Code] , 
    /// </summary>
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "STSABITEK", "STSABITEK", new int[] { 0 })]
    public class StSabitEkDAL : TblStSabitEkDAL
    {
    }
}
