/*
 * Maps the TBLCRMSKYTEMSILCI table, reuses that mapping under the CRMSKYTEMSILCI name, and extends
 * it for UI use with a description, a user name, an open-record button and a code description.
 * Each property reads and writes a field index that its attribute pairs with a column. The branch
 * and insert/update audit fields sit at indices 1010 and 1000 to 1003. Nine CODEFOR properties add
 * no storage: each aliases CODE at index 1 under its own EnumColExpression id, so writing any of
 * them changes CODE for all.
 */
namespace Dorlevel.DAL.Core.CRM
{
    using System;
    using Dorlevel.Packages;
    using Dorlevel.Database.DAL;
    using Dorlevel.Database;
    using Dorlevel.Core.UI;
    using Dorlevel.DAL.Core.Common;
    using static Dorlevel.Database.DAL.DALIUStdColumn;
    
    [Serializable, NECODALClass(PackageType.TEMELSET, 0, "TBLCRMSKYTEMSILCI", "TBLCRMSKYTEMSILCI", new int[] { 1010 , 0 , 1 } )]
    public class TBLCRMSKYTEMSILCIDAL : NECODALRoot, Dorlevel.DAL.Core.Common.TSCommonDALFields.IBranchStdColumn, IInsertUpdateStdColumn
    {
        // Byte code type at index 0; the UI subclass's button expression reads this KODTURU column
        // together with KOD.
        [NECODALProperty(0, "KODTURU")]
        public byte CODETYPE
        {
            get { return GetFieldByteValue(0); }
            set { SetFieldValue(0, value); }
        }

        // String code at index 1, limited to 15 by its attribute; every CODEFOR property below
        // reads and writes this same value.
        [NECODALStrProperty(1, "KOD", 15)]
        public string CODE
        {
            get { return GetFieldStringValue(1); }
            set { SetFieldValue(1, value); }
        }

        [NECODALProperty(2, "MUSTERITEMSILCISI")]
        public short CUSTREPRESANT
        {
            get { return GetFieldSmallIntValue(2); }
            set { SetFieldValue(2, value); }
        }

        [NECODALProperty(4, "CARIILISKI")]
        public string CUSTRELATION
        {
            get { return GetFieldStringValue(4); }
            set { SetFieldValue(4, value); }
        }

        // Indices 9 to 18 are spare columns in pairs of string, double, char, short and DateTime,
        // with the C_YEDEK pair exposed as string.
        [NECODALProperty(9, "S_YEDEK1")]
        public string RESERVEDVARCHAR1
        {
            get { return GetFieldStringValue(9); }
            set { SetFieldValue(9, value); }
        }

        [NECODALProperty(10, "S_YEDEK2")]
        public string RESERVEDVARCHAR2
        {
            get { return GetFieldStringValue(10); }
            set { SetFieldValue(10, value); }
        }

        [NECODALProperty(11, "F_YEDEK1")]
        public double RESERVEDDOUBLE1
        {
            get { return GetFieldDoubleValue(11); }
            set { SetFieldValue(11, value); }
        }

        [NECODALProperty(12, "F_YEDEK2")]
        public double RESERVEDDOUBLE2
        {
            get { return GetFieldDoubleValue(12); }
            set { SetFieldValue(12, value); }
        }

        [NECODALProperty(13, "C_YEDEK1")]
        public string RESERVEDCHAR1
        {
            get { return GetFieldStringValue(13); }
            set { SetFieldValue(13, value); }
        }

        [NECODALProperty(14, "C_YEDEK2")]
        public string RESERVEDCHAR2
        {
            get { return GetFieldStringValue(14); }
            set { SetFieldValue(14, value); }
        }

        [NECODALProperty(15, "I_YEDEK1")]
        public short RESERVEDINT1
        {
            get { return GetFieldSmallIntValue(15); }
            set { SetFieldValue(15, value); }
        }

        [NECODALProperty(16, "I_YEDEK2")]
        public short RESERVEDINT2
        {
            get { return GetFieldSmallIntValue(16); }
            set { SetFieldValue(16, value); }
        }

        [NECODALProperty(17, "D_YEDEK1")]
        public DateTime RESERVEDDATETIME1
        {
            get { return GetFieldDateValue(17); }
            set { SetFieldValue(17, value); }
        }

        [NECODALProperty(18, "D_YEDEK2")]
        public DateTime RESERVEDDATETIME2
        {
            get { return GetFieldDateValue(18); }
            set { SetFieldValue(18, value); }
        }

        // These aliases take ids 21 to 27, 29 and 31, while the UI subclass uses 19, 20, 28 and
        // 30, so a new id must avoid all of them. All nine name KOD and DBContentStatus in their
        // attribute.
        [EnumColExpression(21, "CODEFORCUSTOMER", "KOD", typeof(DBContentStatus))]
        public string CODEFORCUSTOMER
        {
            // Forwards to CODE in both directions, so this property has no field of its own.
            get { return CODE; }
            set { CODE = value; }
        }

        [EnumColExpression(22, "CODEFORGROUPCODE", "KOD", typeof(DBContentStatus))]
        public string CODEFORGROUPCODE
        {
            get { return CODE; }
            set { CODE = value; }
        }

        [EnumColExpression(23, "CODEFORCODE1", "KOD", typeof(DBContentStatus))]
        public string CODEFORCODE1
        {
            get { return CODE; }
            set { CODE = value; }
        }

        [EnumColExpression(24, "CODEFORCODE2", "KOD", typeof(DBContentStatus))]
        public string CODEFORCODE2
        {
            get { return CODE; }
            set { CODE = value; }
        }

        [EnumColExpression(25, "CODEFORCODE3", "KOD", typeof(DBContentStatus))]
        public string CODEFORCODE3
        {
            get { return CODE; }
            set { CODE = value; }
        }

        [EnumColExpression(26, "CODEFORCODE4", "KOD", typeof(DBContentStatus))]
        public string CODEFORCODE4
        {
            get { return CODE; }
            set { CODE = value; }
        }

        [EnumColExpression(27, "CODEFORCODE5", "KOD", typeof(DBContentStatus))]
        public string CODEFORCODE5
        {
            get { return CODE; }
            set { CODE = value; }
        }

        [EnumColExpression(29, "CODEFORGENERAL", "KOD", typeof(DBContentStatus))]
        public string CODEFORGENERAL
        {
            get { return CODE; }
            set { CODE = value; }
        }

        [EnumColExpression(31, "CODEFORFREE", "KOD", typeof(DBContentStatus))]
        public string CODEFORFREE
        {
            get { return CODE; }
            set { CODE = value; }
        }

        // Branch id at index 1010, which also leads the class attribute's index list.
        [Dorlevel.DAL.Core.Common.TSCommonDALFields.Branch]
        public int BranchId
        {
            get { return this.GetFieldIntegerValue(1010); }
            set { this.SetFieldValue(1010, value); }
        }

        // Audit fields: insert user and time at 1000 and 1001, update user and time at 1002 and
        // 1003, each marked with its own attribute.
        [InsertDateTime]
        public DateTime InsertDateTime
        {
            get { return this.GetFieldDateValue(1001); }
            set { this.SetFieldValue(1001, value); }
        }

        [InsertUser]
        public string InsertOwner
        {
            get { return this.GetFieldStringValue(1000); }
            set { this.SetFieldValue(1000, value); }
        }

        [UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get { return this.GetFieldDateValue(1003); }
            set { this.SetFieldValue(1003, value); }
        }

        [UpdateUser]
        public string UpdateOwner
        {
            get { return this.GetFieldStringValue(1002); }
            set { this.SetFieldValue(1002, value); }
        }
    }

    /// <summary>
    /// Declares no members; it registers the same fields and index list under the CRMSKYTEMSILCI
    /// name.
    /// </summary>
    [Serializable, NECODALClass(PackageType.TEMELSET, 0, "CRMSKYTEMSILCI", "CRMSKYTEMSILCI", new int[] { 1010, 0, 1 })]
    public class CRMSKYTEMSILCIDAL : TBLCRMSKYTEMSILCIDAL
    {

    }

    [Serializable, NECODALClass(PackageType.TEMELSET, 0, "UICRMSKYTEMSILCI", "UICRMSKYTEMSILCI", new int[] { 1010, 0, 1 })]
    public class UICRMSKYTEMSILCIDAL : CRMSKYTEMSILCIDAL
    {
        // Read-only, and declared through RTMColumnExpression rather than NECODALProperty.
        [RTMColumnExpression(19, "CODETYPEDESCASSTRING")]
        public string CODETYPEDESCASSTRING
        {
            get { return GetFieldStringValue(19); }
        }

        // Writable user name at index 20, next to the numeric CUSTREPRESANT at index 2 in the
        // base.
        [NECODALProperty(20, "KULLANICI_ISIM")]
        public string CUSTREPRESANTNAME
        {
            get { return GetFieldStringValue(20); }
            set { SetFieldValue(20, value); }
        }

        // The getter always returns an empty string, so any content comes from the attribute: two
        // quoted literals and an expression joining KODTURU, a comma and KOD.
        [ImgButtonExpression(28, "'NImages/go.png'", "'GOO'", "KODTURU+','+KOD" )]
        public string OpenRecordButton
        {
            get { return string.Empty; }
        }

        // Read-only code description at index 30, filling the gap between the base's alias ids 29
        // and 31.
        [NECODALProperty(30, "CLCKODACIK", false, true)]
        public string CodeDesc
        {
            get { return GetFieldStringValue(30); }
        }
    }

}
