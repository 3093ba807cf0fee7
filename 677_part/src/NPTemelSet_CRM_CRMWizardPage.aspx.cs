/*
 * Builds a CRM page on the Main master page: an UpdatePanel containing three ClientWindowOpener
 * controls, an ActionsBand and a CrmWizardDataList user control laid out in a two-row table.
 * FrameworkInitialize hooks BuildMainContent to the "mc" placeholder, and BuildMainContent hooks
 * BuildPanelContent as the panel template, which creates the opener fields. DoBindLocalActions
 * reads those fields' ClientIDs to emit client script actions, and the band receives the page's
 * actions through AB_OnGetActions.
 */
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.ClientWindow;
using System.Data.SqlClient;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Core;

[BWFProgram(81)]
[BWFModule(42)]
public class NPTemelSet_CRM_CRMWizardPage : RCBusinessPage
{
    protected ClientWindowOpener LWOpener;
    protected ClientWindowOpener OWOpener;
    protected ClientWindowOpener SAWOpener;
    protected ActionsBand AB;
    protected ASP.nusercontrols_nptemelset_crm_crmwizarddatalist_ascx ucCrmWizardDataList;
    protected UpdatePanel up;

    /// <summary>
    /// Typed replacement for the inherited Profile; an InvalidCastException results if the context
    /// profile has another type.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        // Same typed-cast pattern for the application instance.
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }

    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        this.MasterPageFile = "~/NMasterPages/Main.master";
        this.Title = "Untitled Page";
        this.EnableEventValidation = false;
        this.InitializeCulture();
        // "mc" has to match a ContentPlaceHolder ID in Main.master for this template to be used.
        this.AddContentTemplate("mc", new CompiledTemplateBuilder(BuildMainContent));
        // Enables request validation for later reads of the request collections.
        this.Request.ValidateInput();
    }

    private void BuildMainContent(Control container)
    {
        up = new UpdatePanel();
        up.ID = "up";
        up.ContentTemplate = new CompiledTemplateBuilder(BuildPanelContent);
        container.Controls.Add(up);
    }

    private void BuildPanelContent(Control container)
    {
        LWOpener = CreateOpener("LWOpener", "CRMLeadWizard.aspx");
        container.Controls.Add(LWOpener);

        OWOpener = CreateOpener("OWOpener", "CRMOppWizard.aspx");
        container.Controls.Add(OWOpener);

        SAWOpener = CreateOpener("SAWOpener", "CRMSalesActWizard.aspx");
        container.Controls.Add(SAWOpener);

        // The table is split across three literals, so the band and the data list must be added
        // between them in exactly this order.
        container.Controls.Add(new LiteralControl("<table width=\"100%\"><tr><td>"));

        AB = new ActionsBand();
        AB.ApplyStyleSheetSkin(this);
        AB.ID = "AB";
        AB.OnGetActions += AB_OnGetActions;
        container.Controls.Add(AB);

        container.Controls.Add(new LiteralControl("</td></tr><tr><td>"));

        ucCrmWizardDataList = (ASP.nusercontrols_nptemelset_crm_crmwizarddatalist_ascx)LoadControl("~/NUserControls/NPTemelSet/CRM/CrmWizardDataList.ascx");
        ucCrmWizardDataList.ID = "ucCrmWizardDataList";
        container.Controls.Add(ucCrmWizardDataList);

        container.Controls.Add(new LiteralControl("</td></tr></table>"));
    }

    /// <summary>
    /// Only ID and PageURL vary per opener; OpenInNewWindow is false in every case.
    /// </summary>
    private ClientWindowOpener CreateOpener(string id, string pageUrl)
    {
        ClientWindowOpener opener = new ClientWindowOpener();
        opener.ID = id;
        opener.OpenInNewWindow = false;
        opener.PageURL = pageUrl;
        return opener;
    }

    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        UIActionData lDat = null;
        // The base actions come first in the result. This method depends on BuildPanelContent
        // having assigned the opener fields; otherwise the ClientID reads throw
        // NullReferenceException.
        var locActionList = new List<UIAction>(base.DoBindLocalActions());

        // The object initializer sets the description resource and turns CausesValidation off. The
        // script string is the opener's ClientID followed by ".open('');", so it targets the
        // rendered client object.
        lDat = new UIActionData("ShowLeadWizard") { Description = new LanguageResource(42, 2407), CausesValidation = false };
        locActionList.Add(new UILocalAction(LWOpener.ClientID + ".open('');", lDat));

        lDat = new UIActionData("ShowOppWizard") { Description = new LanguageResource(42, 2408), CausesValidation = false };
        locActionList.Add(new UILocalAction(OWOpener.ClientID + ".open('');", lDat));

        lDat = new UIActionData("ShowSalesActWizard") { Description = new LanguageResource(42, 2409), CausesValidation = false };
        locActionList.Add(new UILocalAction(SAWOpener.ClientID + ".open('');", lDat));

        return locActionList;
    }

    public void ShowLeadWizard()
    {
        // Opens the same target as the ShowLeadWizard action, but from server code, with an empty
        // argument.
        this.LWOpener.Open(string.Empty);
    }

    public void ShowOppWizard()
    {
        this.OWOpener.Open(string.Empty);
    }

    public void ShowSalesActWizard()
    {
        this.SAWOpener.Open(string.Empty);
    }

    protected void AB_OnGetActions(List<UIAction> actions)
    {
        // Passes the page's local actions from BindLocalActions into the band's requested list.
        actions.AddRange(base.BindLocalActions());
    }
}
