/*
 * Maps rows of TBLCRMWIZARDDATA to typed properties. Each property is tied to a column by the
 * numeric field index in its attribute, and its accessors pass that same index to the inherited
 * field calls. RecordType keeps no value of its own: it converts the RECORDTYPE char at index 2 to
 * and from WizardDataType through DBCrmWizardDataType, so both properties share one column. The
 * audit and branch columns use the high indices 1000 to 1010, the same ones the other DAL classes
 * here use.
 */
using System;

using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Database;
using Dorlevel.Database.DAL;

using Dorlevel.Core.Data;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Common;

using Dorlevel.DAL.Core.Common;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using static Dorlevel.DAL.Common.CommonDALFields;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.Core.UI;

namespace Dorlevel.DAL.Core.CRM{
[TableSequenceName("TBLCRMWIZARDDATA_SEQ")]
[RCDesc(0,"TblCrmWizardDataDAL")]
[NECODALClass(PackageType.TEMELSET,0,"TBLCRMWIZARDDATA","TBLCRMWIZARDDATA",new int[]{0})]
[Serializable]
public class TblCrmWizardDataDAL : NECODALRoot,IInsertUpdateStdColumn,IBranchStdColumn
{
#region IncKeyNo
// The getter and setter must pass the same index. Reusing index 0 for another property would make
// the two share one column.
[NECODALProperty(0,"INCKEYNO",true)]
public int IncKeyNo
{
	get{return GetFieldIntegerValue(0);}
	set{SetFieldValue(0,value);}
}
#endregion
#region UserId
[NECODALProperty(1,"KULLANICI_NO")]
public int UserId
{
	get{return GetValue<int>(1);}
	set{SetFieldValue<int>(1,value);}
}
#endregion
#region RecordTypeAsChar
// This is the raw char behind RecordType. DBCrmWizardDataType pairs 'A' with Lead, 'F' with
// Opportunity and 'S' with SalesActivity, and the hyperlink in UICrmWizardDataDAL tests these same
// letters.
[NECODALProperty(2,"RECORDTYPE")]
public char RecordTypeAsChar
{
	get{return GetFieldCharValue(2);}
	set{SetFieldValue(2,value);}
}
#endregion
#region RecordType
// The setter writes DBCrmWizardDataType's ObjectValue into field 2. The getter rebuilds the enum
// from that char on every call, so a change made through RecordTypeAsChar shows here at once.
[EnumColExpression(3,"RTYPE","RECORDTYPE",typeof(DBCrmWizardDataType))]
public WizardDataType RecordType
{
	set{RecordTypeAsChar= new DBCrmWizardDataType(value).ObjectValue;}
	get{return new DBCrmWizardDataType(RecordTypeAsChar).EnumValue;}
}
#endregion
#region Description
[NECODALStrProperty(4,"DESCRIPTION",255)]
public string Description
{
	get{return GetFieldStringValue(4);}
	set{SetFieldValue(4,value);}
}
#endregion
#region InputData
[NECODALProperty(5,"INPUTDATA")]
public byte[] InputData
{
	get{return GetFieldImageValue(5);}
	set{SetFieldValue(5,value);}
}
#endregion
#region ReservedChar1
// Indices 6 to 15 are reserved columns in pairs (char, int, double, date, string), and this class
// gives them no meaning. The two string ones are declared with length 50.
[NECODALProperty(6,"C_YEDEK1")]
public string ReservedChar1
{
	get{return GetFieldStringValue(6);}
	set{SetFieldValue(6,value);}
}
#endregion
#region ReservedChar2
[NECODALProperty(7,"C_YEDEK2")]
public string ReservedChar2
{
	get{return GetFieldStringValue(7);}
	set{SetFieldValue(7,value);}
}
#endregion
#region ReservedInt1
[NECODALProperty(8,"I_YEDEK1")]
public int ReservedInt1
{
	get{return GetFieldIntegerValue(8);}
	set{SetFieldValue(8,value);}
}
#endregion
#region ReservedInt2
[NECODALProperty(9,"I_YEDEK2")]
public int ReservedInt2
{
	get{return GetFieldIntegerValue(9);}
	set{SetFieldValue(9,value);}
}
#endregion
#region ReservedDouble1
[NECODALProperty(10,"F_YEDEK1")]
public double ReservedDouble1
{
	get{return GetFieldDoubleValue(10);}
	set{SetFieldValue(10,value);}
}
#endregion
#region ReservedDouble2
[NECODALProperty(11,"F_YEDEK2")]
public double ReservedDouble2
{
	get{return GetFieldDoubleValue(11);}
	set{SetFieldValue(11,value);}
}
#endregion
#region ReservedDateTime1
[NECODALProperty(12,"D_YEDEK1")]
public DateTime ReservedDateTime1
{
	get{return GetFieldDateValue(12);}
	set{SetFieldValue(12,value);}
}
#endregion
#region ReservedDateTime2
[NECODALProperty(13,"D_YEDEK2")]
public DateTime ReservedDateTime2
{
	get{return GetFieldDateValue(13);}
	set{SetFieldValue(13,value);}
}
#endregion
#region ReservedString1
[NECODALStrProperty(14,"S_YEDEK1",50)]
public string ReservedString1
{
	get{return GetFieldStringValue(14);}
	set{SetFieldValue(14,value);}
}
#endregion
#region ReservedString2
[NECODALStrProperty(15,"S_YEDEK2",50)]
public string ReservedString2
{
	get{return GetFieldStringValue(15);}
	set{SetFieldValue(15,value);}
}
#endregion
#region BranchId
// Index 1010 is the branch column, the same index TblMusterimAyarlarDAL and SERITRADAL use for
// BranchId.
[Branch]
public int BranchId
{
	get{return GetFieldIntegerValue(1010);}
	set{SetFieldValue(1010,value);}
}
#endregion
#region InsertDateTime
// Indices 1000 to 1003 hold the insert user, insert time, update user and update time, in that
// order.
[InsertDateTime]
public DateTime InsertDateTime
{
	get{return GetFieldDateValue(1001);}
	set{SetFieldValue(1001,value);}
}
#endregion
#region InsertOwner
[InsertUser]
public string InsertOwner
{
	get{return GetFieldStringValue(1000);}
	set{SetFieldValue(1000,value);}
}
#endregion
#region UpdateDateTime
[UpdateDateTime]
public DateTime UpdateDateTime
{
	get{return GetFieldDateValue(1003);}
	set{SetFieldValue(1003,value);}
}
#endregion
#region UpdateOwner
[UpdateUser]
public string UpdateOwner
{
	get{return GetFieldStringValue(1002);}
	set{SetFieldValue(1002,value);}
}
#endregion
}
}
