/*
 * Maps rows of TBLSERITRA. Each property is tied to a column by its field index, and its accessors
 * pass that same index to the inherited field calls. Only the columns listed here are exposed.
 * SIRA_NO at index 3 is the index named in the class attribute. BranchId at 1010 supports
 * IBranchStdColumn the same way it does in the CRM tables.
 */
using System;

using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Database;
using Dorlevel.Database.DAL;

using Dorlevel.Core.Data;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.Core.UI;

namespace Dorlevel.DAL.Core.Inventory{
[RCDesc(0,"TBLSERITRA")]
[NECODALClass(PackageType.TEMELSET,0,"TBLSERITRA","TBLSERITRA",new int[]{3})]
[Serializable]
public class SERITRADAL : NECODALRoot,IBranchStdColumn
{
#region KAYIT_TIPI
[NECODALProperty(0,"KAYIT_TIPI")]
public string KAYIT_TIPI
{
	get{return GetFieldStringValue(0);}
	set{SetFieldValue(0,value);}
}
#endregion
#region SERI_NO
[NECODALProperty(1,"SERI_NO")]
public string SERI_NO
{
	get{return GetFieldStringValue(1);}
	set{SetFieldValue(1,value);}
}
#endregion
#region STOK_KODU
[NECODALProperty(2,"STOK_KODU")]
public string STOK_KODU
{
	get{return GetFieldStringValue(2);}
	set{SetFieldValue(2,value);}
}
#endregion
#region SIRA_NO
[NECODALProperty(3,"SIRA_NO",true)]
public int SIRA_NO
{
	get{return GetFieldIntegerValue(3);}
	set{SetFieldValue(3,value);}
}
#endregion
#region STRA_INC
[NECODALProperty(4,"STRA_INC")]
public int STRA_INC
{
	get{return GetFieldIntegerValue(4);}
	set{SetFieldValue(4,value);}
}
#endregion
#region ACIK1
[NECODALProperty(6,"ACIK1")]
public string ACIK1
{
	get{return GetFieldStringValue(6);}
	set{SetFieldValue(6,value);}
}
#endregion
#region MIKTAR
// MIKTAR and MIKTAR2 are separate double columns; neither is computed from the other here.
[NECODALProperty(9,"MIKTAR")]
public double MIKTAR
{
	get{return GetFieldDoubleValue(9);}
	set{SetFieldValue(9,value);}
}
#endregion
#region MIKTAR2
[NECODALProperty(10,"MIKTAR2")]
public double MIKTAR2
{
	get{return GetFieldDoubleValue(10);}
	set{SetFieldValue(10,value);}
}
#endregion
#region ONAYTIPI
// ONAYTIPI is text and ONAYNUM is an int, each stored in its own column with no link enforced
// between them.
[NECODALProperty(26,"ONAYTIPI")]
public string ONAYTIPI
{
	get{return GetFieldStringValue(26);}
	set{SetFieldValue(26,value);}
}
#endregion
#region ONAYNUM
[NECODALProperty(27,"ONAYNUM")]
public int ONAYNUM
{
	get{return GetFieldIntegerValue(27);}
	set{SetFieldValue(27,value);}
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
}
}
