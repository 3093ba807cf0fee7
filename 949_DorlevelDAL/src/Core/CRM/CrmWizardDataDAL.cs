/*
 * Extends the wizard table record with a read-only UserName from column CLC_KULLANICI_ISIM at
 * field index 101. It has no setter here, so this class gives no way to write it.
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
[RCDesc(0,"CrmWizardDataDAL")]
[NECODALClass(PackageType.TEMELSET,0,"CRMWIZARDDATA","CRMWIZARDDATA",new int[]{0})]
[Serializable]
public class CrmWizardDataDAL : TblCrmWizardDataDAL
{
#region UserName
[NECODALProperty(101,"CLC_KULLANICI_ISIM",false,true)]
public string UserName
{
	get{return GetFieldStringValue(101);}
}
#endregion
}
}
