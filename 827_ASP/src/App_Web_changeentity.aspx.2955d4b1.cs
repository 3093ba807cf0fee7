/*
 * Lets the user switch the session's logon detail to another one in the same package. On form
 * creation DataList1 lists every logon detail id of the current detail's package, each row showing
 * the package, database name and segment value and carrying a select button. On load the page
 * keeps the HTTP referer in view state. When a row is selected, the id is checked against the
 * package list, stored in SLP.SessionLDID, and the user is redirected to the referer.
 */
using System;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.WEB;
using Dorlevel.WEB.Session.SLP;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;

[BWFCommonProgramAttribute]
[BWFCommonModuleAttribute]
public class NPCommon_ChangeEntity : Dorlevel.WEB.UI.RCBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState {

    protected Dorlevel.WEB.UI.LanguageBagExtender langBagExtender;

    protected System.Web.UI.HtmlControls.HtmlGenericControl pCaption;

    protected Dorlevel.WEB.UI.RCLabel lblPackageCaption;

    protected Dorlevel.WEB.UI.RCLabel lblDbCaption;

    protected Dorlevel.WEB.UI.RCLabel lblSegmentCaption;

    protected System.Web.UI.WebControls.DataList DataList1;

    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    protected override bool GetIsDesignedForAllPackages()
    {
        return true;
    }

    private bool IsListedLogonDetailId(int id)
    {
        // Rereads the package's id list and compares each entry with id, so a posted id outside
        // that list is rejected and only ids of the current package can become the session's.
        foreach (object listedId in (System.Collections.IEnumerable)SLP.GetLogonDetailIdsByPackage(SLP.GetLogonDetailById(LogonDetailId).Package))
        {
            if (Convert.ToInt32(listedId) == id)
                return true;
        }
        return false;
    }

    private void BindGridData()
    {
        DataList1.DataSource = SLP.GetLogonDetailIdsByPackage(SLP.GetLogonDetailById(LogonDetailId).Package);
        DataList1.DataBind();
    }

    protected void DataList1_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        if (RCCoreLib.Assigned(e.Item))
        {
            // DataItem is one id from the package list; it is converted to int both to load the
            // detail and to set the button's CommandArgument.
            LogonDetail currentLogonDetail = SLP.GetLogonDetailById(Convert.ToInt32(e.Item.DataItem));

            Button btnSelect = e.Item.FindControl("btnSelect") as Button;
            btnSelect.CommandArgument = Convert.ToInt32(e.Item.DataItem).ToString();
            langBagExtender.AddControlPropRes(btnSelect, new LanguageResource(190), "Text");
            
            ((Label)(e.Item.FindControl("lbPack") as RCDBLabel)).Text = currentLogonDetail.Package.ToString();
            ((Label)(e.Item.FindControl("lbDBName") as RCDBLabel)).Text = currentLogonDetail.DatabaseName;
            ((Label)(e.Item.FindControl("lbSegmentValue") as RCDBLabel)).Text = currentLogonDetail.PackageSegmentValue.ToString();
        }
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        langBagExtender.AddControlPropRes(pCaption, new LanguageResource(100, 643), "InnerText");
        langBagExtender.AddControlPropRes(lblPackageCaption, new LanguageResource(1505), "Text");
        langBagExtender.AddControlPropRes(lblDbCaption, new LanguageResource(192), "Text");
        langBagExtender.AddControlPropRes(lblSegmentCaption, new LanguageResource(783), "Text");
        langBagExtender.AddControlPropRes(Page as RCPage, new LanguageResource(222), "ContainerCaption");
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        BindGridData();
    }

    private string Referer
    {
        // Returns an empty string when ViewState has no "ref" entry yet.
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "ref", string.Empty); }
        set { ViewState["ref"] = value; }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Only the first load stores the referer; postbacks keep it, so the redirect returns to
        // the page the user came from rather than to this page.
        if (RCCoreLib.NotAssigned(Referer))
            Referer = Request.Params["HTTP_REFERER"];
    }

    protected void DataList1_ItemCommand(object source, DataListCommandEventArgs e)
    {
        if (e.CommandName.Equals("select"))
        {
            int selectedId = Convert.ToInt32(e.CommandArgument.ToString());
            if (!IsListedLogonDetailId(selectedId))
                return;
            SLP.SessionLDID = selectedId;
            // Passing true ends the response after the redirect.
            Response.Redirect(Referer, true);
        }
    }

}
