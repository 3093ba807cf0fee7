/*
 * Maps a user restriction table onto typed properties: user number, customer code, user type,
 * restriction type and restriction text, plus reserved columns and the standard branch, insert and
 * update columns. Each property reads and writes a field by its ordinal. UserType and FilterType
 * are typed views of the char and byte columns, converted through DBEnetUserType and
 * DBEnetFilterType. ENetKulKisitDAL reuses every property under the different names given in its
 * attribute.
 */
namespace Dorlevel.DAL.Core.B2B
{
    using System;
    using Dorlevel.Core;
    using Dorlevel.Database.DAL;
    using Dorlevel.DAL.Core.Common;
    using static Dorlevel.Database.DAL.DALIUStdColumn;
    using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
    using Dorlevel.Packages;
    #region TblENetKulKisitDAL

    /// <summary>
    /// Table-specific fields use ordinals 1 to 21. The standard columns required by
    /// IBranchStdColumn and IInsertUpdateStdColumn use 1000 to 1003 and 1010, so the two ranges
    /// stay apart.
    /// </summary>
    [Serializable()]
    [RCDesc(0, "TblENetKulKisitDAL")]
    [NECODALClass(PackageType.TEMELSET, 0, "TblENetKulKisitDAL", "TBLENETKULKISIT")]
    public class TblENetKulKisitDAL : NECODALRoot, IBranchStdColumn, IInsertUpdateStdColumn
    {
        [NECODALProperty(1, "KULLANICI_NO")]
        public Int16 UserNo
        {
            get { return GetFieldSmallIntValue(1); }
            set { SetFieldValue(1, value); }
        }

        [NECODALProperty(2, "MUSTERI_KODU")]
        public string CustomerCode
        {
            get { return GetFieldStringValue(2); }
            set { SetFieldValue(2, value); }
        }

        /// <summary>
        /// Raw character behind UserType; writing UserType overwrites this field.
        /// </summary>
        [NECODALProperty(3, "KULTIP")]
        public char UserTypeAsChar
        {
            get { return GetFieldCharValue(3); }
            set { SetFieldValue(3, value); }
        }
        
        /// <summary>
        /// Raw byte behind FilterType; writing FilterType overwrites this field.
        /// </summary>
        [NECODALProperty(4, "KISITTIP")]
        public byte FilterTypeAsByte
        {
            get { return GetFieldByteValue(4); }
            set { SetFieldValue(4, value); }
        }

        [NECODALProperty(5, "KISIT")]
        public string Filter
        {
            get { return GetFieldStringValue(5); }
            set { SetFieldValue(5, value); }
        }


        /// <summary>
        /// Each reserved column follows its column-name prefix: C_ is a char, I_ an Int32, F_ a
        /// double, D_ a DateTime and S_ a string, and each uses the getter for that type.
        /// </summary>
        [NECODALProperty(10, "C_YEDEK1")]
        public char Reserved1
        {
            get { return GetFieldCharValue(10); }
            set { SetFieldValue(10, value); }
        }
        [NECODALProperty(11, "C_YEDEK2")]
        public char Reserved2
        {
            get { return GetFieldCharValue(11); }
            set { SetFieldValue(11, value); }
        }
        [NECODALProperty(12, "I_YEDEK3")]
        public Int32 Reserved3
        {
            get { return GetFieldIntegerValue(12); }
            set { SetFieldValue(12, value); }
        }
        [NECODALProperty(13, "I_YEDEK4")]
        public Int32 Reserved4
        {
            get { return GetFieldIntegerValue(13); }
            set { SetFieldValue(13, value); }
        }

        [NECODALProperty(14, "F_YEDEK5")]
        public double Reserved5
        {
            get { return GetFieldDoubleValue(14); }
            set { SetFieldValue(14, value); }
        }
        [NECODALProperty(15, "F_YEDEK6")]
        public double Reserved6
        {
            get { return GetFieldDoubleValue(15); }
            set { SetFieldValue(15, value); }
        }

        [NECODALProperty(16, "D_YEDEK7")]
        public DateTime Reserved7
        {
            get { return GetFieldDateValue(16); }
            set { SetFieldValue(16, value); }
        }
        [NECODALProperty(17, "D_YEDEK8")]
        public DateTime Reserved8
        {
            get { return GetFieldDateValue(17); }
            set { SetFieldValue(17, value); }
        }
        [NECODALProperty(18, "S_YEDEK9")]
        public string Reserved9
        {
            get { return GetFieldStringValue(18); }
            set { SetFieldValue(18, value); }
        }
        [NECODALProperty(19, "S_YEDEK10")]
        public string Reserved10
        {
            get { return GetFieldStringValue(19); }
            set { SetFieldValue(19, value); }
        }

        /// <summary>
        /// Reads convert the stored character through DBEnetUserType. Writes store that wrapper's
        /// ObjectValue into UserTypeAsChar.
        /// </summary>
        [EnumColExpression(20, "UserType", "KULTIP", typeof(DBEnetUserType))]
        public EnetUserType UserType
        {
            get { return new DBEnetUserType(UserTypeAsChar).EnumValue; }
            set { UserTypeAsChar = new DBEnetUserType(value).ObjectValue; }
        }

        /// <summary>
        /// Same pattern for the byte column KISITTIP, converted through DBEnetFilterType.
        /// </summary>
        [EnumColExpression(21, "FilterType", "KISITTIP", typeof(DBEnetFilterType))]
        public EnetFilterType FilterType
        {
            get { return new DBEnetFilterType(FilterTypeAsByte).EnumValue; }
            set { FilterTypeAsByte = new DBEnetFilterType(value).ObjectValue; }
        }

        /// <summary>
        /// Marked with Branch rather than NECODALProperty, at ordinal 1010; SSatiracDAL uses the
        /// same ordinal for its branch column.
        /// </summary>
        [Branch]
        public Int32 BranchId
        {
            get { return GetFieldIntegerValue(1010); }
            set { SetFieldValue(1010, value); }
        }

        #region IInsertUpdateStdColumn Members
        /// <summary>
        /// The insert columns sit at 1000 (user) and 1001 (time), and the update columns at 1002
        /// (user) and 1003 (time). Each is marked with its own attribute instead of a column name.
        /// </summary>
        [InsertDateTime]
        public DateTime InsertDateTime
        {
            get { return GetFieldDateValue(1001); }
            set { SetFieldValue(1001, value); }
        }
        [InsertUser]
        public String InsertOwner
        {
            get { return GetFieldStringValue(1000); }
            set { SetFieldValue(1000, value); }
        }
        [UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue(1003); }
            set { SetFieldValue(1003, value); }
        }
        [UpdateUser]
        public String UpdateOwner
        {
            get { return GetFieldStringValue(1002); }
            set { SetFieldValue(1002, value); }
        }
        #endregion

    }

    #endregion

    #region ENetKulKisitDAL

    /// <summary>
    /// Adds no members; only the names in its attribute differ from the base class.
    /// </summary>
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "ENetKulKisitDAL", "ENETKULKISIT")]
    [RCDesc(0, "ENetKulKisitDAL")]
    public class ENetKulKisitDAL : TblENetKulKisitDAL
    {
    }

    #endregion
}
