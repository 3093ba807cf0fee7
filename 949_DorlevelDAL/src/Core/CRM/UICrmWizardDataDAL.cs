/*
 * Adds two display columns to the wizard data view. One is a link cell that opens the wizard page
 * for the row's record type; the other is a record type text column filled by a column expression.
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
[RCDesc(0,"UICrmWizardDataDAL")]
[NECODALClass(PackageType.TEMELSET,0,"CRMWIZARDDATA","CRMWIZARDDATA",new int[]{0})]
[Serializable]
public class UICrmWizardDataDAL : CrmWizardDataDAL
{
#region SelectRecord
// For RECORDTYPE 'F' and INCKEYNO 42, the script opens CRMOppWizard.aspx?id=42. Doubled quotes
// escape quotes inside the SQL string, and a type other than A, F or S opens nothing.
[HyperlinkExpression(201,"SelectRecord","'...'","'javascript:if ('''+RECORDTYPE+'''==''A''){void window.open(''CRMLeadWizard.aspx?id=''+'''+INCKEYNO+'''); } else if ('''+RECORDTYPE+'''==''F''){void window.open(''CRMOppWizard.aspx?id=''+'''+INCKEYNO+'''); } else if ('''+RECORDTYPE+'''==''S''){void window.open(''CRMSalesActWizard.aspx?id=''+'''+INCKEYNO+'''); }'")]
public string SelectRecord
{
	get{return string.Empty;}
}
#endregion
#region RecordTypeAsString
[RTMColumnExpression(202,"RECORDTYPEASSTRING")]
public string RecordTypeAsString
{
	get{return this.GetValue<string>(202);}
}
#endregion
}
}
