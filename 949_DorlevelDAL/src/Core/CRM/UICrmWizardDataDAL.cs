using System;

using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.RBO;

using Dorlevel.Framework.Kernel;
using Dorlevel.Framework.Systems.Core;
using Dorlevel.Framework.Systems.ACLSystem;
using Dorlevel.Framework.Systems.FRMSYSM;
using Dorlevel.Framework.Systems.TSQuerySys;
using Dorlevel.Framework.Systems.Common;
using Dorlevel.Framework.Systems.HelperUI;
using Dorlevel.Framework.Systems.FRMEXTM;
using Dorlevel.Framework.Systems.FRMSYSU;
using Dorlevel.Framework.Systems.DBUTIL;
using Dorlevel.Framework.Systems.NECO;
using Dorlevel.Framework.Systems.NECO.Helpers;
using Dorlevel.Framework.Systems.NECO.New;
using Dorlevel.Framework.Systems.NECO.Old;
using Dorlevel.Framework.Systems.NECO.UserList;
using Dorlevel.Framework.Systems.NECO.Home.Application;
using Dorlevel.Framework.Systems.Report.ReportViewer;
using Dorlevel.Core.Data;
using Dorlevel.Database.Data;
using Dorlevel.Database.Constraints;
using Dorlevel.Database.Constraints.IO;
using Dorlevel.Database.Helpers;
using Dorlevel.Database.Configuration;
using Dorlevel.Database.Expressions;
using Dorlevel.Database.Evaluate;
using Dorlevel.Database.Query;
using Dorlevel.Database.Query.IO;
using Dorlevel.Database.Enums;
using Dorlevel.Database.Deployment;
using Dorlevel.Database.DALLib;
using Dorlevel.Database.BaseDALUtils;
using Dorlevel.Database.Controls;
using Dorlevel.Database.Controls.MenusAndNavigation;
using Dorlevel.DAL.Core.CRM;

using Dorlevel.Core.UI;
using Dorlevel.Packages.UI;

namespace Dorlevel.DAL.Core.CRM{
[RCDesc(0,"UICrmWizardDataDAL")]
[NECODALClass(PackageType.CRM,0,"CRMWIZARDDATA","CRMWIZARDDATA",new int[]{0})]
[Serializable]
public class UICrmWizardDataDAL : CrmWizardDataDAL
{
#region SelectRecord
// The script picks the wizard page from RECORDTYPE and passes INCKEYNO as id: 'A' opens the lead
// page, 'F' the opportunity page and 'S' the sales activity page. Any other character opens
// nothing. These letters must match DBCrmWizardDataType.
[HyperlinkExpression(201,"SelectRecord","'...'","'javascript:if ('''+RECORDTYPE+'''==''A''){void window.open(''CRMLeadWizard.aspx?id=''+'''+INCKEYNO+'''); } else if ('''+RECORDTYPE+'''==''F''){void window.open(''CRMOppWizard.aspx?id=''+'''+INCKEYNO+'''); } else if ('''+RECORDTYPE+'''==''S''){void window.open(''CRMSalesActWizard.aspx?id=''+'''+INCKEYNO+'''); }'")]
public string SelectRecord
{
	// The link comes from the attribute expression, so the property value is always empty.
	get{return string.Empty;}
}
#endregion
#region RecordTypeAsString
// Read-only slot 202, filled by the source and not by this class.
[RTMColumnExpression(202,"RECORDTYPEASSTRING")]
public string RecordTypeAsString
{
	get{return this.GetValue<string>(202);}
}
#endregion
}
}
