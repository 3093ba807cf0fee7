/*
 * A user control with two tabs whose captions come from language resources; clicking a tab rebinds
 * that tab's child viewer, CPViewer or CPIssuedSlipViewer.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.Core;

[BWFProgram(2)]
[BWFModule(8)]
public partial class NUserControls_NPTemelSet_CheckPromissoryNotes_CompanyPNote_CompanyPromissoryNotes : RCBusinessUserControl
{
    private readonly LanguageResource btnCompanyChecks_LR = new LanguageResource(8, 527);
    private readonly LanguageResource btnIssuedSlips_LR = new LanguageResource(9, 1309);

    /// <summary>
    /// Calls the base registration first, then ties each tab's Text to its resource.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        LangBag.AddObjectPropRes(uwTabComPNotes.Tabs[0], btnCompanyChecks_LR, "Text");
        LangBag.AddObjectPropRes(uwTabComPNotes.Tabs[0], btnCompanyChecks_LR, "Text");
        LangBag.AddObjectPropRes(uwTabComPNotes.Tabs[1], btnIssuedSlips_LR, "Text");
    }
    protected void uwTabComPNotes_TabClick(object sender, Infragistics.WebUI.UltraWebTab.WebTabEvent e)
    {
        // Reads the control's selected index, not the event argument; any index other than 0 or 1
        // rebinds nothing.
        switch (uwTabComPNotes.SelectedTabIndex)
        {
            case 0:
               
                this.CPViewer.CompanyPNotesBind();
               
                break;
            case 1:
          
                this.CPIssuedSlipViewer.IssuedSlipBind();
              
                break;

        }
    }
    /// <summary>
    /// Lets outside code refresh the first tab's viewer without a tab click.
    /// </summary>
    public void CompanyPNotesBind()
    {
        CPViewer.CompanyPNotesBind();
    }
}
