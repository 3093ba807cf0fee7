/*
 * Shows customer checks in a three-tab web tab control, with a child viewer control on each tab
 * for the checks, the received slips and the issued slips. When resources are loaded, each tab
 * caption is registered with the language bag. A tab click rebinds only the viewer that belongs to
 * the newly selected tab. Host code can call CustomerChecksBind to refresh the checks viewer
 * directly.
 */
using System;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.WebUI.UltraWebTab;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.WebControls;

[Dorlevel.WEB.UI.BWFProgramAttribute(2)]
[Dorlevel.WEB.UI.BWFModuleAttribute(9)]
public partial class NUserControls_NPTemelSet_CheckPromissoryNotes_CustomerCheck_CustomerChecks : Dorlevel.WEB.UI.RCBusinessUserControl
{
    #region Properties

    /// <summary>
    /// The cast throws InvalidCastException if the context profile is not a DefaultProfile.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }

    #endregion

    #region Language
    // Language
    readonly Dorlevel.Core.LanguageResource btnCustomerChecks_LR = new Dorlevel.Core.LanguageResource(9, 527);
    readonly Dorlevel.Core.LanguageResource btnReceivedSlips_LR = new Dorlevel.Core.LanguageResource(9, 1308);
    readonly Dorlevel.Core.LanguageResource btnIssuedSlips_LR = new Dorlevel.Core.LanguageResource(9, 1309);

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        // The base registration runs before the tab captions are added here.
        base.DoAddManualLanguageResource(sender, e);

        // Tabs are addressed by position, so this expects at least three tabs, ordered as checks,
        // received slips, issued slips.
        LangBag.AddObjectPropRes(uwTabCusChecks.Tabs[0], btnCustomerChecks_LR, "Text");
        LangBag.AddObjectPropRes(uwTabCusChecks.Tabs[1], btnReceivedSlips_LR, "Text");
        LangBag.AddObjectPropRes(uwTabCusChecks.Tabs[2], btnIssuedSlips_LR, "Text");
    }

    #endregion
    protected void uwTabCusChecks_TabClick(object sender, WebTabEvent e)
    {
        // The selected index picks the viewer. Any index other than 0–2 binds nothing, and the
        // viewers on the other tabs keep their earlier data.
        switch (uwTabCusChecks.SelectedTabIndex)
        {
            case 0:
                CCViewer.CustomerChecksBind();
                break;
            case 1:
                CCReceivedSlipViewer.ReceivedSlipBind();
                break;
            case 2:
                CCIssuedSlipViewer.IssuedSlipBind();
                break;
        }
    }
    /// <summary>
    /// This always rebinds the checks viewer, whichever tab is selected.
    /// </summary>
    public void CustomerChecksBind()
    {
        CCViewer.CustomerChecksBind();
    }

    #region Controls

    protected LanguageBagExtender LangBag;
    protected global::ASP.nusercontrols_nptemelset_checkpromissorynotes_customercheck_customerchecksviewer_ascx CCViewer;
    protected global::ASP.nusercontrols_nptemelset_checkpromissorynotes_customercheck_customercheckreceivedslipviewer_ascx CCReceivedSlipViewer;
    protected global::ASP.nusercontrols_nptemelset_checkpromissorynotes_customercheck_customerchecksissuedslipviewer_ascx CCIssuedSlipViewer;
    protected UltraWebTab uwTabCusChecks;

    #endregion
}
