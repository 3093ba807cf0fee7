/*
 * Maps one row of TBLCRMADAYURUN onto typed properties. Each property reads and writes a numbered
 * field slot through the NECODALRoot accessors. The same number appears in its NECODALProperty
 * attribute beside the column name, so the number in the getter, the setter and the attribute must
 * stay equal. Fields 0 to 26 are table columns. Fields 1000 to 1003 hold the insert and update
 * user and time for IInsertUpdateStdColumn. Subclasses reuse this layout and add fields at other
 * indices.
 */
using System;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using static Dorlevel.Database.DALUtils;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Packages;


namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// The index list 0, 1, 22 matches the field indices of Code, Item_Code and Order.
    /// </summary>
    [RCDesc(0, "TBLCRMADAYURUN")]
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLCRMADAYURUN", "TBLCRMADAYURUN", new int[] { 0, 1, 22 })]
    public class AdayFirsatUrunBaseDAL : NECODALRoot, IInsertUpdateStdColumn
    {
        // The string attribute limits KOD to 15 characters. TBLCRMAdayUrunDAL and UICRMAdayUrunDAL
        // pair this column with ADAYKOD through NECODALAlterFieldNameClass.
        [NECODALProperty(0, "KOD")]
        [NECODALStrProperty(0, "KOD", 15)]
        public string Code
        {
            get { return GetFieldStringValue(0); }
            set { SetFieldValue(0, value); }
        }

        // Item code, limited to 35 characters by its string attribute, more than twice the length
        // allowed for Code.
        [NECODALStrProperty(1, "STOK_KODU", 35)]
        [NECODALProperty(1, "STOK_KODU")]
        public string Item_Code
        {
            get { return GetFieldStringValue(1); }
            set { SetFieldValue(1, value); }
        }

        // Quantity and Price are plain doubles, with no rounding or range check here.
        [NECODALProperty(2, "MIKTAR")]
        public double Quantity
        {
            get { return GetFieldDoubleValue(2); }
            set { SetFieldValue(2, value); }
        }

        [NECODALProperty(3, "FIYAT")]
        public double Price
        {
            get { return GetFieldDoubleValue(3); }
            set { SetFieldValue(3, value); }
        }

        // Reserved columns 4 to 19 come in kinds by prefix: C_ strings, I_ ints, F_ doubles, D_
        // dates, and V_ strings capped at 50 characters. The number in a property name follows the
        // column name, not the slot, so ReservedInt3 lives at index 6.
        [NECODALProperty(4, "C_YEDEK1")]
        public string ReservedChar1
        {
            get { return GetFieldStringValue(4); }
            set { SetFieldValue(4, value); }
        }

        [NECODALProperty(5, "C_YEDEK2")]
        public string ReservedChar2
        {
            get { return GetFieldStringValue(5); }
            set { SetFieldValue(5, value); }
        }

        // I_YEDEK3 through I_YEDEK6 are read as full ints here, unlike the small-int reserved
        // columns in TblCrmAnkCevapTraDAL.
        [NECODALProperty(6, "I_YEDEK3")]
        public int ReservedInt3
        {
            get { return GetFieldIntegerValue(6); }
            set { SetFieldValue(6, value); }
        }

        [NECODALProperty(7, "I_YEDEK4")]
        public int ReservedInt4
        {
            get { return GetFieldIntegerValue(7); }
            set { SetFieldValue(7, value); }
        }

        [NECODALProperty(8, "I_YEDEK5")]
        public int ReservedInt5
        {
            get { return GetFieldIntegerValue(8); }
            set { SetFieldValue(8, value); }
        }

        [NECODALProperty(9, "I_YEDEK6")]
        public int ReservedInt6
        {
            get { return GetFieldIntegerValue(9); }
            set { SetFieldValue(9, value); }
        }

        [NECODALProperty(10, "F_YEDEK7")]
        public double ReservedFloat7
        {
            get { return GetFieldDoubleValue(10); }
            set { SetFieldValue(10, value); }
        }

        [NECODALProperty(11, "F_YEDEK8")]
        public double ReservedFloat8
        {
            get { return GetFieldDoubleValue(11); }
            set { SetFieldValue(11, value); }
        }

        [NECODALProperty(12, "F_YEDEK9")]
        public double ReservedFloat9
        {
            get { return GetFieldDoubleValue(12); }
            set { SetFieldValue(12, value); }
        }

        [NECODALProperty(13, "F_YEDEK10")]
        public double ReservedFloat10
        {
            get { return GetFieldDoubleValue(13); }
            set { SetFieldValue(13, value); }
        }

        // The four reserved dates occupy indices 14 to 17, one after another.
        [NECODALProperty(14, "D_YEDEK11")]
        public DateTime ReservedDate11
        {
            get { return GetFieldDateValue(14); }
            set { SetFieldValue(14, value); }
        }

        [NECODALProperty(15, "D_YEDEK12")]
        public DateTime ReservedDate12
        {
            get { return GetFieldDateValue(15); }
            set { SetFieldValue(15, value); }
        }
        
        [NECODALProperty(16, "D_YEDEK13")]
        public DateTime ReservedDate13
        {
            get { return GetFieldDateValue(16); }
            set { SetFieldValue(16, value); }
        }

        [NECODALProperty(17, "D_YEDEK14")]
        public DateTime ReservedDate14
        {
            get { return GetFieldDateValue(17); }
            set { SetFieldValue(17, value); }
        }

        // V_YEDEK15 and V_YEDEK16 are the only reserved columns with a length limit, 50 characters
        // each.
        [NECODALStrProperty(18, "V_YEDEK15", 50)]
        [NECODALProperty(18, "V_YEDEK15")]
        public string ReservedString15
        {
            get { return GetFieldStringValue(18); }
            set { SetFieldValue(18, value); }
        }

        [NECODALStrProperty(19, "V_YEDEK16", 50)]
        [NECODALProperty(19, "V_YEDEK16")]
        public string ReservedString16
        {
            get { return GetFieldStringValue(19); }
            set { SetFieldValue(19, value); }
        }

        // The price in foreign currency, kept alongside Price. FxType at index 21 names its
        // currency type.
        [NECODALProperty(20, "DOVFIAT")]
        public double FxPrice
        {
            get { return GetFieldDoubleValue(20); }
            set { SetFieldValue(20, value); }
        }

        // FxType is stored as a byte, so its values lie in 0 to 255.
        [NECODALProperty(21, "DOVIZTIPI")]
        public byte FxType
        {
            get { return GetFieldByteValue(21); }
            set { SetFieldValue(21, value); }
        }

        // Index 22 is one of the three indices listed in the class attribute.
        [NECODALProperty(22, "SIRA")]
        public int Order
        {
            get { return GetFieldIntegerValue(22); }
            set { SetFieldValue(22, value); }
        }

        // The property name is used as it stands. The column YAPKOD is capped at 15 characters.
        [NECODALStrProperty(23, "YAPKOD", 15)]
        [NECODALProperty(23, "YAPKOD")]
        public string VariantConfigurationCOde
        {
            get { return GetFieldStringValue(23); }
            set { SetFieldValue(23, value); }
        }

        // The project code is capped at 15 characters, the same as Code.
        [NECODALStrProperty(24, "PROJE_KODU", 15)]
        [NECODALProperty(24, "PROJE_KODU")]
        public string ProjectCode
        {
            get { return GetFieldStringValue(24); }
            set { SetFieldValue(24, value); }
        }

        // The unit of measure is a byte, limited to 0 to 255, and is paired with the Conversion
        // factor at index 26.
        [NECODALProperty(25, "OLCUBR")]
        public byte UnitOfMeasure
        {
            get { return GetFieldByteValue(25); }
            set { SetFieldValue(25, value); }
        }

        [NECODALProperty(26, "CEVRIM")]
        public double Conversion
        {
            get { return GetFieldDoubleValue(26); }
            set { SetFieldValue(26, value); }
        }

        // The standard columns sit at 1000 to 1003, far from the table range 0 to 26. Subclasses
        // can then add fields at 100 and up, as UICRMAdayFirsatUrunBaseDAL does, without sharing a
        // slot. These four are marked by the InsertUser, InsertDateTime, UpdateUser and
        // UpdateDateTime attributes instead of NECODALProperty.
        [InsertUser]
        public string InsertOwner
        {
            get { return GetFieldStringValue(1000); }
            set { SetFieldValue(1000, value); }
        }

        [InsertDateTime]
        public DateTime InsertDateTime
        {
            get { return GetFieldDateValue(1001); }
            set { SetFieldValue(1001, value); }
        }

        [UpdateUser]
        public string UpdateOwner
        {
            get { return GetFieldStringValue(1002); }
            set { SetFieldValue(1002, value); }
        }

        [UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue(1003); }
            set { SetFieldValue(1003, value); }
        }
    }
}
