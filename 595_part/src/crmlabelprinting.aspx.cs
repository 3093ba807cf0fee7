/*
 * Web form page, derived from RCForm, that identifies itself to RcUIService under the handle
 * "crmlabelprinting" and registers its state object before the base page load runs. During
 * initialisation it subscribes its own handlers to the form-list events of the main toolbar and
 * the sub toolbar.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.DAL;
using Dorlevel.WEB.POP;
using System.Data.SqlClient;
using System.Data.OleDb;
using Dorlevel.WEB.Localization;

public partial class NPTemelSet_CRM_Reports_LabelPrinting : Dorlevel.WEB.UI.WebControls.RCForm
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The handle is set before RegisterStateObject and both come before base.Page_Load, so the
        // base load logic runs with them already in place.
        RcUIService.UIHandle = "crmlabelprinting";
        
        RcUIService.RegisterStateObject();

        base.Page_Load(sender,e);
    }

    protected void Page_Init(object sender, EventArgs e)
    {

        // Subscribing in Page_Init attaches the handlers before the Load stage of the ASP.NET page
        // lifecycle.
        this.RcToolBarEvents.ProFormList += new ToolBarEvents.ProcedureFormListEventHandler(RcToolBarEvents_ProFormList);
        this.RcToolBarSubEvents.ProFormSubList += new ToolBarSubEvents.ProcedureSubFormListEventHandler(RcToolBarSubEvents_ProFormSubList);
    }








    protected void RcToolBarEvents_ProFormList(object sender, ToolBarGeneralEventArgs e)
    {
       
    }

    protected void RcToolBarSubEvents_ProFormSubList(object sender, ToolBarSubGeneralEventArgs e)
    {


    }

    #region Genel Kontrol Olayları

    protected void RcPopTmp_OnDataRequestByID(object sender, POPDataRequestByIdEventArgs e)
    {


    }

    protected void RcPreparePOPTmp_OnDataRequestByFilter(object sender, POPDataRequestByFilterEventArgs e)
    {

    }

    protected void RcPreparePOPTmp_OnPrepareCallRequestByID(object sender, PrepareCallRequestByIDEventArgs e)
    {

    }

    #endregion
   
}
