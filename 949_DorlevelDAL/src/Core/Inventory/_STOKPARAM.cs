/*
 * Maps the TBLSTOKPARAM table onto typed properties of a NECODALRoot record. Each property reads
 * and writes one numbered field slot through SetFieldValue and a typed getter, and the number in
 * its NECODALProperty attribute equals the slot its accessors use. Slots 1 to 33 hold the table's
 * own columns: quantity digits, supplier, names, sixteen captions and ten reserved text columns.
 * Slots 1000 to 1003 and 1011 carry the insert and update stamps and the entity id, each marked by
 * its own attribute. STOKPARAM is an empty subclass that reuses every mapping under the STOKPARAM
 * name with an empty number list.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;
using static Dorlevel.Database.DAL.DALIUStdColumn;

namespace Dorlevel.DAL.Core.Inventory
{
    /// <summary>
    /// TBLSTOKPARAM
    /// </summary>
    [Dorlevel.Core.RCDescAttribute(0, "TBLSTOKPARAM")]
    [Serializable()]
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "TBLSTOKPARAM", "TBLSTOKPARAM", new int[] { 1011 })]
    public class TBLSTOKPARAM : NECODALRoot, TSCommonDALFields.IEntityStdColumn, IInsertUpdateStdColumn
    {

        // Reads slot 1 with GetFieldSmallIntValue to match the Int16 property type; this is the
        // only property here that uses the small-int getter.
        [NECODALProperty(1, "MIK_HANE")]
        public Int16 QntyDigit
        {
            // The setter hands any Int16 to slot 1 with no range check in this accessor.
            set { SetFieldValue(1, value); }
            get { return GetFieldSmallIntValue(1); }

        }

        // Every string property from here on pairs SetFieldValue and GetFieldStringValue on the
        // same slot number. Changing one number without the other makes the property read a
        // different column than it writes.
        [NECODALProperty(2, "SATICI")]
        public string Supplier
        {
            set { SetFieldValue(2, value); }
            // Supplier at slot 2 is the first string slot, and slots 2 to 33 all use the string
            // getter.
            get { return GetFieldStringValue(2); }

        }

        [NECODALProperty(3, "ING_ISIM")]
        public string EnglishName
        {
            set { SetFieldValue(3, value); }
            get { return GetFieldStringValue(3); }

        }

        [NECODALProperty(4, "OZEL_MALIYET")]
        public string CostSystem
        {
            set { SetFieldValue(4, value); }
            get { return GetFieldStringValue(4); }

        }

        // Captions run over slots 5 to 20, so CaptionN sits at slot N+4: Caption1 is 5, Caption7
        // is 11 and Caption16 is 20, matching BASLIK1 to BASLIK16.
        [NECODALProperty(5, "BASLIK1")]
        public string Caption1
        {
            set { SetFieldValue(5, value); }
            get { return GetFieldStringValue(5); }

        }

        [NECODALProperty(6, "BASLIK2")]
        public string Caption2
        {
            set { SetFieldValue(6, value); }
            get { return GetFieldStringValue(6); }

        }

        [NECODALProperty(7, "BASLIK3")]
        public string Caption3
        {
            set { SetFieldValue(7, value); }
            get { return GetFieldStringValue(7); }

        }

        [NECODALProperty(8, "BASLIK4")]
        public string Caption4
        {
            set { SetFieldValue(8, value); }
            get { return GetFieldStringValue(8); }

        }

        [NECODALProperty(9, "BASLIK5")]
        public string Caption5
        {
            set { SetFieldValue(9, value); }
            get { return GetFieldStringValue(9); }

        }

        [NECODALProperty(10, "BASLIK6")]
        public string Caption6
        {
            set { SetFieldValue(10, value); }
            get { return GetFieldStringValue(10); }

        }

        [NECODALProperty(11, "BASLIK7")]
        public string Caption7
        {
            set { SetFieldValue(11, value); }
            get { return GetFieldStringValue(11); }

        }

        [NECODALProperty(12, "BASLIK8")]
        public string Caption8
        {
            set { SetFieldValue(12, value); }
            get { return GetFieldStringValue(12); }

        }

        [NECODALProperty(13, "BASLIK9")]
        public string Caption9
        {
            set { SetFieldValue(13, value); }
            get { return GetFieldStringValue(13); }

        }

        [NECODALProperty(14, "BASLIK10")]
        public string Caption10
        {
            set { SetFieldValue(14, value); }
            get { return GetFieldStringValue(14); }

        }

        [NECODALProperty(15, "BASLIK11")]
        public string Caption11
        {
            set { SetFieldValue(15, value); }
            get { return GetFieldStringValue(15); }

        }

        [NECODALProperty(16, "BASLIK12")]
        public string Caption12
        {
            set { SetFieldValue(16, value); }
            get { return GetFieldStringValue(16); }

        }

        [NECODALProperty(17, "BASLIK13")]
        public string Caption13
        {
            set { SetFieldValue(17, value); }
            get { return GetFieldStringValue(17); }

        }

        [NECODALProperty(18, "BASLIK14")]
        public string Caption14
        {
            set { SetFieldValue(18, value); }
            get { return GetFieldStringValue(18); }

        }

        [NECODALProperty(19, "BASLIK15")]
        public string Caption15
        {
            set { SetFieldValue(19, value); }
            get { return GetFieldStringValue(19); }

        }

        [NECODALProperty(20, "BASLIK16")]
        public string Caption16
        {
            set { SetFieldValue(20, value); }
            get { return GetFieldStringValue(20); }

        }

        // FIELD_SEC and CHECK_DIGIT are kept as strings like the other text columns, so these
        // accessors do no numeric parsing.
        [NECODALProperty(21, "FIELD_SEC")]
        public string FieldSec
        {
            set { SetFieldValue(21, value); }
            get { return GetFieldStringValue(21); }

        }

        [NECODALProperty(22, "CHECK_DIGIT")]
        public string CheckDigit
        {
            set { SetFieldValue(22, value); }
            get { return GetFieldStringValue(22); }

        }

        // ProducerCode at slot 23 is the last named column before the reserved block starts at 24.
        [NECODALProperty(23, "URETICI_K")]
        public string ProducerCode
        {
            set { SetFieldValue(23, value); }
            get { return GetFieldStringValue(23); }

        }

        // ReservedCharN sits at slot N+23 over C_YEDEK1 to C_YEDEK10: ReservedChar1 is 24 and
        // ReservedChar10 is 33, the highest of the table's own numbered slots.
        [NECODALProperty(24, "C_YEDEK1")]
        public string ReservedChar1
        {
            set { SetFieldValue(24, value); }
            get { return GetFieldStringValue(24); }

        }

        [NECODALProperty(25, "C_YEDEK2")]
        public string ReservedChar2
        {
            set { SetFieldValue(25, value); }
            get { return GetFieldStringValue(25); }

        }

        [NECODALProperty(26, "C_YEDEK3")]
        public string ReservedChar3
        {
            set { SetFieldValue(26, value); }
            get { return GetFieldStringValue(26); }

        }

        [NECODALProperty(27, "C_YEDEK4")]
        public string ReservedChar4
        {
            set { SetFieldValue(27, value); }
            get { return GetFieldStringValue(27); }

        }

        [NECODALProperty(28, "C_YEDEK5")]
        public string ReservedChar5
        {
            set { SetFieldValue(28, value); }
            get { return GetFieldStringValue(28); }

        }

        [NECODALProperty(29, "C_YEDEK6")]
        public string ReservedChar6
        {
            set { SetFieldValue(29, value); }
            get { return GetFieldStringValue(29); }

        }

        [NECODALProperty(30, "C_YEDEK7")]
        public string ReservedChar7
        {
            set { SetFieldValue(30, value); }
            get { return GetFieldStringValue(30); }

        }

        [NECODALProperty(31, "C_YEDEK8")]
        public string ReservedChar8
        {
            set { SetFieldValue(31, value); }
            get { return GetFieldStringValue(31); }

        }

        [NECODALProperty(32, "C_YEDEK9")]
        public string ReservedChar9
        {
            set { SetFieldValue(32, value); }
            get { return GetFieldStringValue(32); }

        }

        [NECODALProperty(33, "C_YEDEK10")]
        public string ReservedChar10
        {
            set { SetFieldValue(33, value); }
            get { return GetFieldStringValue(33); }

        }

        // Slot 1011 is the one number listed in this class's NECODALClass attribute, and the
        // getter reads it as a 32-bit integer.
        [TSCommonDALFields.EntityAttribute()]
        public Int32 EntityId
        {
            set { SetFieldValue(1011, value); }
            get { return GetFieldIntegerValue(1011); }
        }
        // Insert and update stamps use slots 1000 to 1003, with the owner on the even slot and the
        // time on the odd one: insert owner 1000, insert time 1001, update owner 1002, update time
        // 1003.
        [InsertDateTimeAttribute()]
        public DateTime InsertDateTime
        {
            // Dates go through GetFieldDateValue, which only slots 1001 and 1003 use in this
            // class.
            set { SetFieldValue(1001, value); }
            get { return GetFieldDateValue(1001); }
        }

        [InsertUser()]
        public string InsertOwner
        {
            set { SetFieldValue(1000, value); }
            get { return GetFieldStringValue(1000); }
        }

        [UpdateDateTimeAttribute()]
        public DateTime UpdateDateTime
        {
            set { SetFieldValue(1003, value); }
            get { return GetFieldDateValue(1003); }
        }

        [UpdateUser()]
        public string UpdateOwner
        {
            set { SetFieldValue(1002, value); }
            get { return GetFieldStringValue(1002); }
        }

    }
    /// <summary>
    /// STOKPARAM
    /// </summary>
    [Dorlevel.Core.RCDescAttribute(0, "STOKPARAM")]
    [Serializable()]
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "STOKPARAM", "STOKPARAM", new int[] { })]
    public class STOKPARAM : TBLSTOKPARAM
    {

    }
}
