/*
 * Web user control whose OK button saves three sets of settings in a fixed order when clicked, and
 * which registers language resources for a group caption and that button's text and tooltip.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.UIService.Core.Common;
using Dorlevel.Core;

[BWFCommonProgram]
[BWFCommonModule]
public partial class NUserControls_NPTemelSet_Common_GeneralParameters : RCBusinessUserControl
{
    protected override void DoFormLoad(object sender, System.EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // The handler is attached after the base load runs, so clicks are handled only once this
        // method has executed.
        rcibOK.Click += new ClickHandler(rcibOK_Click);
    }

    protected override void DoAddManualLanguageResource(object sender, System.EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        langBagEx.AddControlPropRes(dgrpBranch, new LanguageResource(22, 1100), "GroupCaption");
        // The same resource fills both Text and ToolTip, so the button's label and its hover text
        // always match.
        langBagEx.AddControlPropRes(rcibOK, new LanguageResource(36), "Text");
        langBagEx.AddControlPropRes(rcibOK, new LanguageResource(36), "ToolTip");
    }
      
    private void rcibOK_Click(object sender, ButtonEventArgs e)
    {
        // The three saves run one after another; if one throws, the saves after it do not run.
        bd.DoSaveBranchDefinition();
        ap.DoSaveCustomerParameters();
        acp.DoSaveAccountingParameters();
    }
}
