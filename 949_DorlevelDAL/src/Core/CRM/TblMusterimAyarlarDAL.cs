/*
 * Maps the settings rows of TBLMUSTERIMAYARLAR, with RecordId at index 1020 as the index listed in
 * the class attribute. Stored columns are at indices 0 to 19 and are reached through the inherited
 * field calls with each property's index. Indices 20 to 22 add no storage: Locked,
 * Detail_UseSummaryInfo and MyCustomerMode wrap three of those raw columns in DBYesNo or
 * DBMyCustomerMode converters. A raw property and its enum view therefore always show the same
 * column. The entity, branch and audit properties use indices 1000 to 1011 and support the
 * interfaces the class declares.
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
using static Dorlevel.DAL.Common.CommonDALFields;

using Dorlevel.DAL.Core.Common;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using static Dorlevel.DAL.Common.CommonDALFields;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.Core.UI;

namespace Dorlevel.DAL.Core.CRM{
[RCDesc(0,"TBLMUSTERIMAYARLAR")]
[NECODALClass(PackageType.TEMELSET,0,"TBLMUSTERIMAYARLAR","TBLMUSTERIMAYARLAR",new int[]{1020})]
[Serializable]
[DontForceSystemFieldValue(typeof(IEntityStdColumn))]
[DontForceSystemFieldValue(typeof(IBranchStdColumn))]
public class TblMusterimAyarlarDAL : NECODALRoot,IInsertUpdateStdColumn,IBranchEntityStdColumns
{
#region RecordId
// Index 1020 is also the one listed by MusterimAyarlarDAL and UIMusterimAyarlarDAL, so all three
// classes share this record id.
[RecIdAttribute("RECORDID")]
public int RecordId
{
	get{return GetFieldIntegerValue(1020);}
	set{SetFieldValue(1020,value);}
}
#endregion
#region Caption
[NECODALStrProperty(0,"BASLIK",100)]
public string Caption
{
	get{return GetFieldStringValue(0);}
	set{SetFieldValue(0,value);}
}
#endregion
#region InternalLocked
// This is the raw char behind Locked. Writing through either property changes the same KILIT
// column.
[NECODALProperty(1,"KILIT")]
public char InternalLocked
{
	get{return GetFieldCharValue(1);}
	set{SetFieldValue(1,value);}
}
#endregion
#region Summary_CustomerCodeFieldName
// The Summary_ and Detail_ properties form two parallel sets: customer code field name, ordering
// text and data source. Only the summary set has the draw type byte, and only the detail set has
// the use-summary flag.
[NECODALStrProperty(2,"OZET_MUSTERIKODALANI",100)]
public string Summary_CustomerCodeFieldName
{
	get{return GetFieldStringValue(2);}
	set{SetFieldValue(2,value);}
}
#endregion
#region Summary_OrderColumns
[NECODALStrProperty(3,"OZET_SIRALAMABILGISI",100)]
public string Summary_OrderColumns
{
	get{return GetFieldStringValue(3);}
	set{SetFieldValue(3,value);}
}
#endregion
#region Summary_DataSource
// The data source columns have no length in their attributes, unlike the 100-character field name
// and ordering columns.
[NECODALProperty(4,"OZET_VERIKAYNAGI")]
public string Summary_DataSource
{
	get{return GetFieldStringValue(4);}
	set{SetFieldValue(4,value);}
}
#endregion
#region Summary_DataDrawType
[NECODALProperty(5,"OZET_VERIGOSTERISEKLI")]
public byte Summary_DataDrawType
{
	// A byte, so the draw type holds 0 to 255 only.
	get{return GetFieldByteValue(5);}
	set{SetFieldValue(5,value);}
}
#endregion
#region InternalDetail_UseSummaryInfo
[NECODALProperty(6,"DETAY_OZETBILGILERIKULLAN")]
public char InternalDetail_UseSummaryInfo
{
	get{return GetFieldCharValue(6);}
	set{SetFieldValue(6,value);}
}
#endregion
#region Detail_CustomerCodeFieldName
[NECODALStrProperty(7,"DETAY_MUSTERIKODALANI",100)]
public string Detail_CustomerCodeFieldName
{
	get{return GetFieldStringValue(7);}
	set{SetFieldValue(7,value);}
}
#endregion
#region Detail_OrderColumns
[NECODALStrProperty(8,"DETAY_SIRALAMABILGISI",100)]
public string Detail_OrderColumns
{
	get{return GetFieldStringValue(8);}
	set{SetFieldValue(8,value);}
}
#endregion
#region Detail_DataSource
[NECODALProperty(9,"DETAY_VERIKAYNAGI")]
public string Detail_DataSource
{
	get{return GetFieldStringValue(9);}
	set{SetFieldValue(9,value);}
}
#endregion
#region ReserverChar1
[NECODALProperty(10,"C_YEDEK1")]
public string ReserverChar1
{
	get{return GetFieldStringValue(10);}
	set{SetFieldValue(10,value);}
}
#endregion
#region ReservedChar2
[NECODALProperty(11,"C_YEDEK2")]
public string ReservedChar2
{
	get{return GetFieldStringValue(11);}
	set{SetFieldValue(11,value);}
}
#endregion
#region InternalMyCustomerMode
// The reserved I_YEDEK1 column holds the customer mode as an int. MyCustomerMode at index 22 reads
// and writes this same column.
[NECODALProperty(12,"I_YEDEK1")]
public int InternalMyCustomerMode
{
	get{return GetFieldIntegerValue(12);}
	set{SetFieldValue(12,value);}
}
#endregion
#region ReservedInt2
[NECODALProperty(13,"I_YEDEK2")]
public int ReservedInt2
{
	get{return GetFieldIntegerValue(13);}
	set{SetFieldValue(13,value);}
}
#endregion
#region ReservedFloat1
[NECODALProperty(14,"F_YEDEK1")]
public double ReservedFloat1
{
	get{return GetFieldDoubleValue(14);}
	set{SetFieldValue(14,value);}
}
#endregion
#region ReservedFloat2
[NECODALProperty(15,"F_YEDEK2")]
public double ReservedFloat2
{
	get{return GetFieldDoubleValue(15);}
	set{SetFieldValue(15,value);}
}
#endregion
#region ReservedDateTime1
[NECODALProperty(16,"D_YEDEK1")]
public DateTime ReservedDateTime1
{
	get{return GetFieldDateValue(16);}
	set{SetFieldValue(16,value);}
}
#endregion
#region ReservedDateTime2
[NECODALProperty(17,"D_YEDEK2")]
public DateTime ReservedDateTime2
{
	get{return GetFieldDateValue(17);}
	set{SetFieldValue(17,value);}
}
#endregion
#region ReservedString1
[NECODALStrProperty(18,"S_YEDEK1",50)]
public string ReservedString1
{
	get{return GetFieldStringValue(18);}
	set{SetFieldValue(18,value);}
}
#endregion
#region ReservedString2
[NECODALStrProperty(19,"S_YEDEK2",50)]
public string ReservedString2
{
	get{return GetFieldStringValue(19);}
	set{SetFieldValue(19,value);}
}
#endregion
#region Locked
// Each get wraps the raw char in a new DBYesNo and returns its EnumValue. Each set stores the
// converter's ObjectValue back into the raw property, so nothing is cached.
[EnumColExpression(20,"Locked","KILIT",typeof(DBYesNo))]
public YesNo Locked
{
	set{InternalLocked= new DBYesNo(value).ObjectValue;}
	get{return new DBYesNo(InternalLocked).EnumValue;}
}
#endregion
#region Detail_UseSummaryInfo
[EnumColExpression(21,"Detail_UseSummaryInfo","DETAY_OZETBILGILERIKULLAN",typeof(DBYesNo))]
public YesNo Detail_UseSummaryInfo
{
	set{InternalDetail_UseSummaryInfo= new DBYesNo(value).ObjectValue;}
	get{return new DBYesNo(InternalDetail_UseSummaryInfo).EnumValue;}
}
#endregion
#region MyCustomerMode
// The stored int is the value of one of DBMyCustomerMode's constants, 0 to 5. That type names
// MyCustomer as its default enum value.
[EnumColExpression(22,"MyCustomerMode","I_YEDEK1",typeof(DBMyCustomerMode))]
public MyCustomerMode MyCustomerMode
{
	set{InternalMyCustomerMode= new DBMyCustomerMode(value).ObjectValue;}
	get{return new DBMyCustomerMode(InternalMyCustomerMode).EnumValue;}
}
#endregion
#region EntityId
// Entity uses index 1011, next to branch at 1010.
[Entity]
public int EntityId
{
	get{return GetFieldIntegerValue(1011);}
	set{SetFieldValue(1011,value);}
}
#endregion
#region BranchId
[Branch]
public int BranchId
{
	get{return GetFieldIntegerValue(1010);}
	set{SetFieldValue(1010,value);}
}
#endregion
#region EntityBranchId
[EntityBranchIdExpression]
public Dorlevel.DAL.Core.Common.EntityBranchId EntityBranchId
{
	// Each read builds a new EntityBranchId over this record. The setter calls Assign on such a
	// wrapper and does not store the given object.
	get{return new Dorlevel.DAL.Core.Common.EntityBranchId(this);}
	set{this.EntityBranchId.Assign(value);}
}
#endregion
#region InsertDateTime
// These use the same audit indices, 1000 to 1003, as TblCrmWizardDataDAL.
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
