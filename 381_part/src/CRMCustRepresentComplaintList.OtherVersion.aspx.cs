/*
 * ASP.NET Web Forms page class deriving from NUiPageBase; its load handler is empty, so this class
 * adds no page-specific work when the page loads.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.System.Common;
using Dorlevel.RC.POPS.CRM;
using Dorlevel.RC.UIService.CRM;
using Dorlevel.RC.DALS.CRM;
using Dorlevel.RC.POPS.CommonDB;
using Dorlevel.RC.UIService.CommonDB;
using Dorlevel.RC.DALS.CommonDB;
using Dorlevel.RC.POPS.SYS;
using Dorlevel.RC.UIService.SYS;
using Dorlevel.RC.DALS.SYS;
using Dorlevel.RC.POPS.MNT;
using Dorlevel.RC.UIService.MNT;
using Dorlevel.RC.DALS.MNT;

public partial class NPTemelSet_CRM_Reports_CRMCustRepresentComplaintList : NUiPageBase
{
    /// <summary>
    /// Named for the Page_Load convention, so automatic event wiring binds it to the Load event;
    /// the empty body leaves load behavior entirely to the base class.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
