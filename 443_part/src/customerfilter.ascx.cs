/*
 * Collects customer filter input for reports: a lower and upper customer code range with lookups,
 * province and district text, a customer type choice, and a group code plus five code restriction
 * fields. A host hands in a UI object through SetMainPOPS. Before form load, POP information is
 * gathered and POP functions are applied with that object, and after pre-render POP rendering is
 * applied. Label and item texts come from language resources. On pre-render, a client script is
 * registered that copies the lower code into the upper code box when the lower box loses focus.
 */
using System;
using System.Web.UI;
using System.Web.Profile;
using Dorlevel.DAL.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Customer;
using System.Text;
using Infragistics.WebUI.WebDataInput;
using System.Web.UI.HtmlControls;

[BWFModule(5), BWFCommonProgram]
public class NUserControls_NPTemelSet_Customer_Reports_Common_CustomerFilter : RCBusinessUserControl
{
    #region Deklarasyonlar

    protected LanguageBagExtender LangBag;
    protected RCLabel rclbCustCode;
    protected RCDBCodeEdit rcteCustCodeLower;
    protected RCLookUpDesc rcluCustCodeLower;
    protected RCDBCodeEdit rcteCustCodeUpper;
    protected RCLookUpDesc rcluCustCodeUpper;
    protected RCLabel rclbCustomerProvince;
    protected RCTextEdit rcteProvince;
    protected RCTextEdit rcteCurrentDistrict;
    protected RCLabel rclbCustomerType;
    protected RCRadioButtonList rcrblType;
    protected DGroup dgCustomerFilter;
    protected RCLabel rclbGroupCode;
    protected RCTextEdit rcteGroupCode;
    protected RCLabel rclbCode1;
    protected RCTextEdit rcteCode1;
    protected RCLabel rclbCode2;
    protected RCTextEdit rcteCode2;
    protected RCLabel rclbCode3;
    protected RCTextEdit rcteCode3;
    protected RCLabel rclbCode4;
    protected RCTextEdit rcteCode4;
    protected RCLabel rclbCode5;
    protected RCTextEdit rcteCode5;
    protected DGroup dgKodKisitlari;

    protected new ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)this.Context.ApplicationInstance; } }

    protected new DefaultProfile Profile { get { return (DefaultProfile)this.Context.Profile; } }

    #endregion

    #region Implementation for IDAModulePart

    /// <summary>
    /// Set only through SetMainPOPS or the property setter, and passed to both POP apply calls.
    /// </summary>
    private BaseNECOUI _uiObject;

    public BaseNECOUI UIObject
    {
        get { return _uiObject; }
        set { _uiObject = value; }
    }

    public void SetMainPOPS(BaseNECOUI uiObject)
    {
        UIObject = uiObject;
    }

    protected override void DoBeforeLibraryFormLoad()
    {
        base.DoBeforeLibraryFormLoad();
        CollectPOPInformation();
        ApplyPOPFunctions(this.UIObject);
    }

    protected override void DoAfterPreRender(object sender, EventArgs e)
    {
        base.DoAfterPreRender(sender, e);
        ApplyPOPRender(this.UIObject);
    }

    #endregion

    /// <summary>
    /// The selected index is cast straight to CustomerType, so the order of the radio items must
    /// match the enum values. With nothing selected, SelectedIndex is -1, which is not mapped by
    /// any item.
    /// </summary>
    public CustomerType GetCustomerType()
    {
        return (CustomerType)rcrblType.SelectedIndex;
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        LangBag.AddObjectPropRes(rclbCustomerProvince, new LanguageResource(5, 2373), "Text");
        // Items 0 through 6 are indexed directly, so the radio list must hold at least seven items
        // or these calls throw.
        LangBag.AddObjectPropRes(rcrblType.Items[0], new LanguageResource(5, 595), "Text");
        LangBag.AddObjectPropRes(rcrblType.Items[1], new LanguageResource(5, 325), "Text");
        LangBag.AddObjectPropRes(rcrblType.Items[2], new LanguageResource(5, 326), "Text");
        LangBag.AddObjectPropRes(rcrblType.Items[3], new LanguageResource(5, 1946), "Text");
        LangBag.AddObjectPropRes(rcrblType.Items[4], new LanguageResource(5, 2203), "Text");
        LangBag.AddObjectPropRes(rcrblType.Items[5], new LanguageResource(5, 2240), "Text");
        LangBag.AddObjectPropRes(rcrblType.Items[6], new LanguageResource(5, 327), "Text");

        LangBag.AddObjectPropRes(dgKodKisitlari, new LanguageResource(5, 2375), "GroupCaption");
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // On blur, the lower code editor calls the DoCodeCopy function built below.
        rcteCustCodeLower.ClientSideEvents.Blur += "javascript:DoCodeCopy();";

        StringBuilder sb = new StringBuilder();
        sb.AppendLine("function DoCodeCopy() {");
        // ClientID is embedded so the script finds the rendered editors even inside naming
        // containers.
        sb.AppendLine("var lower = igedit_getById('" + rcteCustCodeLower.ClientID + "');");
        sb.AppendLine("var upper = igedit_getById('" + rcteCustCodeUpper.ClientID + "');");
        sb.AppendLine("upper.paste(lower.txt);");
        sb.AppendLine("upper.lastText = '';");
        sb.AppendLine("}");

        // The fixed key and type mean the block is registered once per page for this type; the
        // final true wraps it in script tags.
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "CodeCopyScript", sb.ToString(), true);
    }
}
