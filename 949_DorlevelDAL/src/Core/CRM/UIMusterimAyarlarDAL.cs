/*
 * Adds a read-only LOCKEDASSTRING column at index 23, just above the base class's enum expressions
 * at 20 to 22. Its value comes from a column expression, not from stored data.
 */
using System;

using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Database;
using Dorlevel.Database.DAL;

using Dorlevel.Core.Data;
using Dorlevel.DAL.Core.CRM;

using Dorlevel.Core.UI;

namespace Dorlevel.DAL.Core.CRM{
[NECODALClass(PackageType.TEMELSET,0,"MUSTERIMAYARLAR","MUSTERIMAYARLAR",new int[]{1020})]
[Serializable]
public class UIMusterimAyarlarDAL : MusterimAyarlarDAL
{
#region LOCKEDASSTRING
[RTMColumnExpression(23,"LOCKEDASSTRING")]
public string LOCKEDASSTRING
{
	get{return GetFieldStringValue(23);}
}
#endregion
}
}
