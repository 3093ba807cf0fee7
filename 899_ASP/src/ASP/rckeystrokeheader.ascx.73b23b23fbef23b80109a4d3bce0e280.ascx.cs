/*
 * Gives the five labels of a keystroke header control their localized text by registering a
 * numbered language resource for each label's Text property in a language bag prepared for this
 * control. It also exposes the current request's profile and application instance as the site's
 * own types.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    
    
    public partial class NUserControls_RCKeyStrokeHeader : Dorlevel.WEB.UI.RCUserControl
    {
        
        #line hidden
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                // The explicit cast throws InvalidCastException if the context's profile is not a
                // DefaultProfile.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        protected override void DoAddManualLanguageResource(object sender, System.EventArgs e)
        {
            // The base class's resource registration runs before this control adds its own.
            base.DoAddManualLanguageResource(sender, e);
            Dorlevel.WEB.UI.LanguageBagExtender _LanguageBagExtender = Dorlevel.WEB.UI.LanguageBagExtender.PrepareNewBag(this);
            // Each call pairs a label with a resource number and the name of the property that
            // receives the text.
            _LanguageBagExtender.AddControlPropRes(this.rcLblOpName, new Dorlevel.Core.LanguageResource(4235), "Text");
            _LanguageBagExtender.AddControlPropRes(this.rcLblCtrlKey, new Dorlevel.Core.LanguageResource(4072), "Text");
            _LanguageBagExtender.AddControlPropRes(this.rcLblShiftKey, new Dorlevel.Core.LanguageResource(4073), "Text");
            _LanguageBagExtender.AddControlPropRes(this.rcLblAltKey, new Dorlevel.Core.LanguageResource(4074), "Text");
            _LanguageBagExtender.AddControlPropRes(this.rcLblMainKey, new Dorlevel.Core.LanguageResource(4248), "Text");
        }
    }
}
#pragma warning restore 1591
