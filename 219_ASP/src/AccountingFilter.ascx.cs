/*
 * A filter control for accounting reports that collects account code ranges, a mask, an exclusion
 * range, a group code range and a name type choice. A host hands it a BaseNECOUI through
 * SetMainPOPS, and that object is then used when the library form loads and again at pre-render.
 * At pre-render, each lower-bound box is also wired on the client side to copy its text into the
 * matching upper-bound box when it loses focus.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;

[BWFModule(12)]
[BWFCommonProgram]
public partial class NUserControls_NPTemelSet_Accounting_Reports_Common_AccountingFilter : RCBusinessUserControl
{
    public string AccountCode
    {
        set
        {
            // Writing one code to both bounds narrows the range to a single account; for example,
            // "120" gives 120 to 120.
            rcteAccountCodeLowerBound.Text = rcteAccountCodeUpperBound.Text = value;
        }
    }

    private BaseNECOUI _uiObject;

    public BaseNECOUI UIObject
    {
        get { return _uiObject; }
        set { _uiObject = value; }
    }

    /// <summary>
    /// This must be called before DoBeforeLibraryFormLoad and DoAfterPreRender run, because both
    /// pass UIObject on.
    /// </summary>
    public void SetMainPOPS(BaseNECOUI uiObject)
    {
        this.UIObject = uiObject;
    }

    protected override void DoBeforeLibraryFormLoad()
    {
        base.DoBeforeLibraryFormLoad();

        // Information is collected first, so that it is in place when the functions are applied on
        // the next line.
        CollectPOPInformation();

        this.ApplyPOPFunctions(UIObject);
    }

    protected override void DoAfterPreRender(object sender, EventArgs e)
    {
        base.DoAfterPreRender(sender, e);

        this.ApplyPOPRender(UIObject);
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // These lines use indexes 0 and 1, so the radio list needs at least two items.
        this.LangBag.AddObjectPropRes(this.rcrblAccountNameType.Items[0], new LanguageResource((int)LanguageModules.Accounting, 707), "Text");
        this.LangBag.AddObjectPropRes(this.rcrblAccountNameType.Items[1], new LanguageResource((int)LanguageModules.Accounting, 708), "Text");
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        ClientSideEvents rcteAccountCodeLowerBoundClientEventsBlur = this.rcteAccountCodeLowerBound.ClientSideEvents;
        // The handler is appended with +=, so script already set for Blur is kept.
        rcteAccountCodeLowerBoundClientEventsBlur.Blur += "javascript:DoCodeCopy('" + rcteAccountCodeLowerBound.ClientID + "', '" + rcteAccountCodeUpperBound.ClientID + "');";

        ClientSideEvents rcteAccountCodeExclLowerBoundClientEventsBlur = this.rcteAccountCodeExcludeLowerBound.ClientSideEvents;
        rcteAccountCodeExclLowerBoundClientEventsBlur.Blur += "javascript:DoCodeCopy('" + rcteAccountCodeExcludeLowerBound.ClientID + "', '" + rcteAccountCodeExcludeUpperBound.ClientID + "');";

        ClientSideEvents rcteGroupCodeLowerBoundBlur = this.rcteGroupCodeLowerBound.ClientSideEvents;
        rcteGroupCodeLowerBoundBlur.Blur += "javascript:DoCodeCopy('" + rcteGroupCodeLowerBound.ClientID + "', '" + rcteGroupCodeUpperBound.ClientID + "');";

        StringBuilder lclscript = new StringBuilder();

        lclscript.AppendLine("function DoCodeCopy(lowerCode, upperCode) {");
        lclscript.AppendLine("var lower = igedit_getById(lowerCode);");
        lclscript.AppendLine("var upper = igedit_getById(upperCode);");
        lclscript.AppendLine("upper.setText(lower.getText());");
        lclscript.AppendLine("upper.old = '';");
        lclscript.AppendLine("}");

        // Because the type and key are fixed, several instances of this control on one page share
        // a single DoCodeCopy definition.
        System.Web.UI.ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "CodeCopyScript", lclscript.ToString(), true);
    }
}
