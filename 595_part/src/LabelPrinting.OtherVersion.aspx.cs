/*
 * A web forms page built on the generic CRMFilterWPage base, whose only behavior of its own is
 * reporting a fixed count of visible custom tabs.
 */
using System.Data.SqlClient;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Schema;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using Dorlevel.Core.UI;


public partial class NPTemelSet_CRM_Reports_LabelPrinting : CRMFilterWPage<CRMLabelPrintingUI, IFDOfCrmLabelPrintPOPS, IFDOfCrmLabelPrint, NECOPOPS>
{
    protected override int GetVisibleCustomTabsCount()
    {
        // The value is constant, so it never depends on page or request state.
        return 2;
    }
}
