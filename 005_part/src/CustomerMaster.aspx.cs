/*
 * Code-behind for a B2B customer master report page, built on the generic B2B report page base
 * with its UI, POPS and data-interface types. It declares the filter controls: a customer-type
 * combo and paired lower/upper text edits for a group code and five codes. It also registers
 * translated texts for the combo items and the customer-type label.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.UIService.Core.B2B.Reports;
using Dorlevel.POPS.Core.B2B.Reports;
using Dorlevel.DAL.Core.B2B.Reports;

[BWFProgram(3)]
[BWFModule(44)]
public class NPTemelSet_B2B_Reports_CustomerMaster : B2BReportWPage<B2BCustMasterUI, B2BCustMasterPOPS, IFDOfB2BCustMaster>, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    protected LanguageBagExtender rcLangBag;
    protected RCLabel rclblCustType;
    protected RCComboBox rccomboCustType;
    protected RCLabel rclblGroupCode;
    protected RCTextEdit rctxtGroupCodeLower;
    protected RCTextEdit rctxtGroupCodeUpper;
    protected RCLabel rclblCode;
    protected RCTextEdit rctxtCode1Lower;
    protected RCTextEdit rctxtCode1Upper;
    protected RCLabel rclblCode2;
    protected RCTextEdit rctxtCode2Lower;
    protected RCTextEdit rctxtCode2Upper;
    protected RCLabel rclblCode3;
    protected RCTextEdit rctxtCode3Lower;
    protected RCTextEdit rctxtCode3Upper;
    protected RCLabel rclblCode4;
    protected RCTextEdit rctxtCode4Lower;
    protected RCTextEdit rctxtCode4Upper;
    protected RCLabel rclblCode5;
    protected RCTextEdit rctxtCode5Lower;
    protected RCTextEdit rctxtCode5Upper;

    protected void Page_Load(object sender, EventArgs e)
    {
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        // Adds nothing to the inherited form-creation step.
        base.DoFormCreate(sender, e);
    }

    protected override void DoAddManualLanguageResource()
    {
        // The inherited resource registrations run first, then this page's own.
        base.DoAddManualLanguageResource();
        // Uses fixed indexes 0 to 2, so the combo must already hold at least three items when this
        // runs.
        rcLangBag.AddObjectPropRes(rccomboCustType.Items[0], new Dorlevel.Core.LanguageResource(779), "Text");
        rcLangBag.AddObjectPropRes(rccomboCustType.Items[1], new Dorlevel.Core.LanguageResource(44, 1359), "Text");
        rcLangBag.AddObjectPropRes(rccomboCustType.Items[2], new Dorlevel.Core.LanguageResource(44, 1360), "Text");
        rcLangBag.AddObjectPropRes(rclblCustType, LBL_CUST_TYPE, "Text");
    }

    /// <summary>
    /// Instance field initializers run before any method, so this resource is set before the label
    /// registration above uses it.
    /// </summary>
    private readonly Dorlevel.Core.LanguageResource LBL_CUST_TYPE = new Dorlevel.Core.LanguageResource(44, 1368);

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            // This cast throws InvalidCastException if the running application instance is not
            // ASP.global_asax.
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            // This cast throws InvalidCastException if the context profile is not a
            // DefaultProfile.
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
}
