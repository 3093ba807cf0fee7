/*
 * Three classes map user rows. CRMUsersDAL holds only the user code and name. TblCrmKullanpDAL
 * adds user details, reserved columns, a yes/no column, branch and insert/update audit fields.
 * CrmKullanpDAL applies all of these fields to the CRMKULLANP table instead of TBLCRMKULLANP. Each
 * class passes { 1 } to NECODALClass, the same index as CrmUserCode.
 */
using System;
using System.Data.SqlTypes;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.CRM
{
    [Serializable]
    [NECODALClass( PackageType.TEMELSET, 0, "TBLCRMKULLANP", "TBLCRMKULLANP", new int[] { 1 } )]
    public class CRMUsersDAL : NECODALRoot
    {
        [NECODALProperty( 1, "CRMKULKOD" )]
        public string CrmUserCode
        {
            get { return GetFieldStringValue( 1 ); }
            set { SetFieldValue( 1, value ); }
        }

        [NECODALProperty( 2, "KULLANICI_ISIM" )]
        public string UserName
        {
            get { return GetFieldStringValue( 2 ); }
            set { SetFieldValue( 2, value ); }
        }
    }

    /// <summary>
    /// This subclass maps the same table as its parent and adds the fields below. The Branch and
    /// DALIUStdColumn attributes on its last properties match the two standard-column interfaces it
    /// declares.
    /// </summary>
    [Serializable]
    [NECODALClass( PackageType.TEMELSET, 0, "TBLCRMKULLANP", "TBLCRMKULLANP", new int[] { 1 } )]
    public class TblCrmKullanpDAL : CRMUsersDAL, IBranchStdColumn, DALIUStdColumn.IInsertUpdateStdColumn
    {
        // KULLANICI_NO is read as a 16-bit value, while TBLCRMPazAktBaseDAL reads a column of the
        // same name as int.
        [NECODALProperty( 3, "KULLANICI_NO" )]
        public short UserCode
        {
            get { return GetFieldSmallIntValue( 3 ); }
            set { SetFieldValue( 3, value ); }
        }
        [NECODALProperty( 4, "YONETICIKOD" )]
        public string DirectorCode
        {
            get { return GetFieldStringValue( 4 ); }
            set { SetFieldValue( 4, value ); }
        }
        [NECODALProperty( 5, "HARSATORG" )]
        public string ExtraSalesOrg
        {
            get { return GetFieldStringValue( 5 ); }
            set { SetFieldValue( 5, value ); }
        }
        [NECODALProperty( 6, "PLASIYERKODU" )]
        public string SalesmanCode
        {
            get { return GetFieldStringValue( 6 ); }
            set { SetFieldValue( 6, value ); }
        }
        [NECODALProperty( 7, "FIRMAADI" )]
        public string CompanyName
        {
            get { return GetFieldStringValue( 7 ); }
            set { SetFieldValue( 7, value ); }
        }
        // Raw char of C_YEDEK1. OrientationWithoutLevelDependency, field 22, gives the same value
        // as YesNo, so writes through either property land in this field.
        [NECODALProperty( 12, "C_YEDEK1" )]
        public char OrientationWithoutLevelDependencyAsChar
        {
            get { return GetFieldCharValue( 12 ); }
            set { SetFieldValue( 12, value ); }
        }
        [NECODALProperty( 13, "C_YEDEK2" )]
        public char ReservedChar2
        {
            get { return GetFieldCharValue( 13 ); }
            set { SetFieldValue( 13, value ); }
        }
        // I_YEDEK3 and I_YEDEK4 are read as int, but ActivityEmailConstraints on F_YEDEK5 is read
        // as double.
        [NECODALProperty( 14, "I_YEDEK3" )]
        public int LeadEmailConstraints
        {
            get { return GetFieldIntegerValue( 14 ); }
            set { SetFieldValue( 14, value ); }
        }
        [NECODALProperty( 15, "I_YEDEK4" )]
        public int OppEmailConstraints
        {
            get { return GetFieldIntegerValue( 15 ); }
            set { SetFieldValue( 15, value ); }
        }
        [NECODALProperty( 16, "F_YEDEK5" )]
        public double ActivityEmailConstraints
        {
            get { return GetFieldDoubleValue( 16 ); }
            set { SetFieldValue( 16, value ); }
        }
        [NECODALProperty( 17, "F_YEDEK6" )]
        public double ReservedDouble2
        {
            get { return GetFieldDoubleValue( 17 ); }
            set { SetFieldValue( 17, value ); }
        }
        [NECODALProperty( 18, "D_YEDEK7" )]
        public DateTime ReservedDateTime1
        {
            get { return GetFieldDateValue( 18 ); }
            set { SetFieldValue( 18, value ); }
        }
        [NECODALProperty( 19, "D_YEDEK8" )]
        public DateTime ReservedDateTime2
        {
            get { return GetFieldDateValue( 19 ); }
            set { SetFieldValue( 19, value ); }
        }
        [NECODALProperty( 20, "V_YEDEK10" )]
        public string ReservedVarChar1
        {
            get { return GetFieldStringValue( 20 ); }
            set { SetFieldValue( 20, value ); }
        }
        [NECODALProperty( 21, "V_YEDEK11" )]
        public string ReservedVarChar2
        {
            get { return GetFieldStringValue( 21 ); }
            set { SetFieldValue( 21, value ); }
        }

        // Field 22 is a derived column over C_YEDEK1. The getter wraps the stored char in DBYesNo
        // to get the enum. The setter turns the enum back into its char and writes it to field 12.
        [EnumColExpression( 22, "LEVELDEPENDENCY", "C_YEDEK1", typeof( DBYesNo ) )]
        public YesNo OrientationWithoutLevelDependency
        {
            get { return new DBYesNo( OrientationWithoutLevelDependencyAsChar).EnumValue; }
            set { OrientationWithoutLevelDependencyAsChar = new DBYesNo( value ).ObjectValue; }
        }

        // System fields use indexes from 1000 up. 1000 and 1001 hold the insert user and time,
        // 1002 and 1003 the update user and time, and 1010 the branch. TBLCRMPazAktBaseDAL uses
        // the same numbers.
        [Branch]
        public int BranchId
        {
            get { return GetFieldIntegerValue( 1010 ); }
            set { SetFieldValue( 1010, value ); }
        }

        [DALIUStdColumn.InsertDateTime]
        public DateTime InsertDateTime
        {
            get { return GetFieldDateValue( 1001 ); }
            set { SetFieldValue( 1001, value ); }
        }

        [DALIUStdColumn.InsertUser]
        public string InsertOwner
        {
            get { return GetFieldStringValue( 1000 ); }
            set { SetFieldValue( 1000, value ); }
        }

        [DALIUStdColumn.UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue( 1003 ); }
            set { SetFieldValue( 1003, value ); }
        }

        [DALIUStdColumn.UpdateUser]
        public string UpdateOwner
        {
            get { return GetFieldStringValue( 1002 ); }
            set { SetFieldValue( 1002, value ); }
        }

    }

    
    /// <summary>
    /// CrmKullanpDAL adds no fields. It maps all of TblCrmKullanpDAL's properties to CRMKULLANP.
    /// </summary>
    [Serializable]
    [NECODALClass( PackageType.TEMELSET, 0, "CRMKULLANP", "CRMKULLANP", new int[] { 1 } )]
    public class CrmKullanpDAL : TblCrmKullanpDAL
    {
    }
}
