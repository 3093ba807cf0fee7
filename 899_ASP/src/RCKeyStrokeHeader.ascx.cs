/*
 * Header user control that gives its five labels their Text from numbered language resources, by
 * overriding the base control's manual language-resource hook.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Dorlevel.WEB.UI;

using Dorlevel.Core;

[BWFCommonModule]
[BWFCommonProgram]
public partial class NUserControls_RCKeyStrokeHeader : RCUserControl
{
    /// <summary>
    /// Each of these labels is paired with one resource in DoAddManualLanguageResource.
    /// </summary>
    protected RCLabel rcLblOpName;
    protected RCLabel rcLblCtrlKey;
    protected RCLabel rcLblShiftKey;
    protected RCLabel rcLblAltKey;
    protected RCLabel rcLblMainKey;
    
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        // The base registrations run before this control prepares its own bag.
        base.DoAddManualLanguageResource(sender, e);

        LanguageBagExtender bag = LanguageBagExtender.PrepareNewBag(this);

        // Each call pairs one label with a resource number and names Text as the property that
        // receives it.
        bag.AddControlPropRes(rcLblOpName, new LanguageResource(4235), "Text");
        bag.AddControlPropRes(rcLblCtrlKey, new LanguageResource(4072), "Text");
        bag.AddControlPropRes(rcLblShiftKey, new LanguageResource(4073), "Text");
        bag.AddControlPropRes(rcLblAltKey, new LanguageResource(4074), "Text");
        bag.AddControlPropRes(rcLblMainKey, new LanguageResource(4248), "Text");
    }
}
