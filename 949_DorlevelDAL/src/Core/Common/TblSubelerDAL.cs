/*
 * Maps a row of the TBLSUBELER table onto a NECODALRoot field store and exposes it through the
 * branch and entity column interfaces it declares. Ordinary columns use indexes 0 to 0x13, each
 * with a matching attribute and accessor pair; string columns also carry a numeric argument in
 * NECODALStrProperty. Two yes/no columns are stored as chars and surfaced as bools through
 * DBYesNo. EntityBranchAvail is a read-only virtual field at index 20. The entity and branch ids
 * sit at 1011 and 1010, outside the sequential range, and EntityBranchId combines them into one
 * composite value.
 */
namespace Dorlevel.DAL.Core.Common
{
    using System;
    using Dorlevel.Core;
    using Dorlevel.Packages;
    using Dorlevel.Database.DAL;
    using Dorlevel.DAL.Common;

    /// <summary>
    /// The last argument of the class attribute, 1010, is the same number as the index BranchId
    /// uses.
    /// </summary>
    [Serializable]
    [RCDesc(0, "TBLSUBELER")]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "TBLSUBELER", "TBLSUBELER", 1010)]
    public class TblSubelerDAL : NECODALRoot, TSCommonDALFields.IBranchEntityStdColumns, TSCommonDALFields.IBranchStdColumn, TSCommonDALFields.IEntityStdColumn, IDALSystemFields
    {
        [NECODALStrProperty(0, "UNVAN", 150)]
        public string BranchName
        {
            get
            {
                return this.GetFieldStringValue(0);
            }
            set
            {
                this.SetFieldValue(0, value);
            }
        }
        [NECODALStrProperty(1, "ADRES", 100)]
        public string Address
        {
            get
            {
                return this.GetFieldStringValue(1);
            }
            set
            {
                this.SetFieldValue(1, value);
            }
        }
        [NECODALStrProperty(2, "ILCE", 15)]
        public string District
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
        [NECODALStrProperty(3, "ULKEKODU", 4)]
        public string CountryCode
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
        [NECODALStrProperty(4, "SEHIRKODU", 5)]
        public string ProvinceCode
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
        [NECODALStrProperty(5, "VDAIRE", 50)]
        public string TaxDept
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
        [NECODALStrProperty(6, "VNO", 30)]
        public string TaxNumber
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
        [NECODALStrProperty(7, "WEBADRESI", 100)]
        public string WebAddress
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
        /// MERKEZMI is held as a raw char and read with GetValue&lt;char&gt; rather than a typed
        /// field getter. Because the accessor is protected, outside callers go through
        /// IsHeadQuarter.
        /// </summary>
        [NECODALProperty(8, "MERKEZMI")]
        protected char InternalIsHeadQuarter {
            get
            {
                return this.GetValue<char>(8);
            }
            set
            {
                this.SetFieldValue<char>(8, value);
            }
        }
        /// <summary>
        /// On read, the stored char is cast to DBYesNo and then to bool. On write, the bool becomes
        /// DBYesNo, is widened to DBEnum&lt;YesNo, char&gt;, and is cast to char, so the column
        /// receives the yes/no code and never a bool.
        /// </summary>
        public bool IsHeadQuarter {
            get
            {
                return (bool)(DBYesNo)this.InternalIsHeadQuarter;
            }
            set
            {
                InternalIsHeadQuarter = (char)(DBEnum<YesNo, char>)(DBYesNo)value;
            }
        }
        [NECODALProperty(9, "C_YEDEK1")]
        public string ReservedChar1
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
        [NECODALProperty(10, "C_YEDEK2")]
        public string ReservedChar2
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
        [NECODALProperty(11, "C_YEDEK3")]
        public string ReservedChar3
        {
            get
            {
                return this.GetFieldStringValue(11);
            }
            set
            {
                this.SetFieldValue(11, value);
            }
        }
        /// <summary>
        /// The reserved integer columns have different widths: I_YEDEK1 is a byte (0 to 255) and
        /// I_YEDEK2 a short (-32768 to 32767). An int such as 300 fits the second but needs an
        /// explicit, truncating cast for the first.
        /// </summary>
        [NECODALProperty(12, "I_YEDEK1")]
        public byte ReservedInt1
        {
            get
            {
                return this.GetFieldByteValue(12);
            }
            set
            {
                this.SetFieldValue(12, value);
            }
        }
        [NECODALProperty(13, "I_YEDEK2")]
        public short ReservedInt2
        {
            get
            {
                return this.GetFieldSmallIntValue(13);
            }
            set
            {
                this.SetFieldValue(13, value);
            }
        }
        [NECODALProperty(14, "T_YEDEK1")]
        public DateTime ReservedDate1
        {
            get
            {
                return this.GetFieldDateValue(14);
            }
            set
            {
                this.SetFieldValue(14, value);
            }
        }
        [NECODALProperty(15, "F_YEDEK1")]
        public double ReservedDouble1
        {
            get
            {
                return this.GetFieldDoubleValue(15);
            }
            set
            {
                this.SetFieldValue(15, value);
            }
        }
        /// <summary>
        /// From here the indexes are written in hex: 0x10 is 16, continuing straight after 15, up
        /// to 0x13, which is 19, for AKTIF.
        /// </summary>
        [NECODALProperty(0x10, "F_YEDEK2")]
        public double ReservedDouble2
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
        [NECODALStrProperty(0x11, "S_YEDEK1", 15)]
        public string ReservedString1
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
        [NECODALStrProperty(0x12, "S_YEDEK2", 50)]
        public string ReservedString2
        {
            get
            {
                return this.GetFieldStringValue(0x12);
            }
            set
            {
                this.SetFieldValue(0x12, value);
            }
        }
        /// <summary>
        /// AKTIF uses the same char-backed yes/no pattern as MERKEZMI, converting through DBYesNo
        /// in IsActive.
        /// </summary>
        [NECODALProperty(0x13, "AKTIF")]
        protected char InternalIsActive {
            get
            {
                return this.GetValue<char>(0x13);
            }
            set
            {
                this.SetFieldValue<char>(0x13, value);
            }
        }
        public bool IsActive {
            get
            {
                return (bool)(DBYesNo)this.InternalIsActive;
            }
            set
            {
                InternalIsActive = (char)(DBEnum<YesNo, char>)(DBYesNo)value;
            }
        }
        /// <summary>
        /// Marked IsVirtual and given only a getter. The value at index 20 is read through
        /// GetFieldBooleanValue, and this class never writes it.
        /// </summary>
        [NECODALPropertyAttribute(20, "ENTITYBRANCH_AVAIL", IsVirtual = true)]
        public bool EntityBranchAvail
        {
            get
            {
                return this.GetFieldBooleanValue(20);
            }
        }
        /// <summary>
        /// EntityId and BranchId use indexes 1011 and 1010, apart from the sequential columns. They
        /// are tagged with the TSCommonDALFields entity and branch attributes.
        /// </summary>
        [TSCommonDALFields.EntityAttribute]
        public int EntityId
        {
            get
            {
                return this.GetFieldIntegerValue(1011);
            }
            set
            {
                this.SetFieldValue(1011, value);
            }
        }
        [TSCommonDALFields.BranchAttribute]
        public int BranchId
        {
            get
            {
                return this.GetFieldIntegerValue(1010);
            }
            set
            {
                this.SetFieldValue(1010, value);
            }
        }
        /// <summary>
        /// The getter builds a new EntityBranchId over this record on every read. The setter
        /// fetches such an object and calls Assign with the incoming value, so a write goes through
        /// Assign instead of replacing a stored object.
        /// </summary>
        [EntityBranchIdExpression]
        public EntityBranchId EntityBranchId
        {
            get
            {
                return new EntityBranchId(this);
            }
            set
            {
                this.EntityBranchId.Assign(value);
            }
        }
    }
}
