/*
 * A user control that builds a centered panel (with an inline style block) and a language bag
 * extender, then fills the panel on page load with an h3 heading, a horizontal rule and a skinned
 * label. DoAddManualLanguageResource registers the two language resources with the extender for
 * the heading and label, using fields that only Page_Load assigns.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.UIService.Core.PageDesigner;
using Dorlevel.POPS.Core.PageDesigner;
using Dorlevel.WEB.UI;
using Dorlevel.Core;

[BWFCommonModule]
[BWFCommonProgram]
public class NPCommon_PageDesigner_Welcome : RCUIBusinessUserControl<PersonalizedPageUI, PersonalizedPagePOPS>
{
    #region Language Resources
    private readonly LanguageResource lrWelcomeTitle = new LanguageResource(4036);
    private readonly LanguageResource lrWelcomeDescription = new LanguageResource(4035);
    #endregion

    protected Panel panel;
    protected LanguageBagExtender LangBagWelcome;

    /// <summary>
    /// Hides the base Profile and casts Context.Profile to DefaultProfile, so the cast throws if
    /// the context holds another profile type.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    /// <summary>
    /// Controls are added in render order: style block, panel, line break, extender, then trailing
    /// whitespace.
    /// </summary>
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();

        Controls.Add(new LiteralControl(
            "\r\n\r\n<style type=\"text/css\">\r\n" +
            "    .centered\r\n" +
            "    {\r\n" +
            "    \twidth:98%;\r\n" +
            "        margin:auto;\r\n" +
            "    \tpadding: 10px;\r\n" +
            "    }\r\n" +
            "</style>\r\n\r\n"));

        panel = new Panel();
        // Applies the page theme's stylesheet skin to the panel before CssClass is set.
        panel.ApplyStyleSheetSkin(Page);
        panel.CssClass = "centered";
        panel.ID = "panel";
        Controls.Add(panel);

        Controls.Add(new LiteralControl("\r\n<br />\r\n\r\n"));

        LangBagWelcome = new LanguageBagExtender();
        LangBagWelcome.ID = "LangBagWelcome";
        Controls.Add(LangBagWelcome);

        Controls.Add(new LiteralControl("\r\n\r\n\r\n"));
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // Resources are bound by property name as a string, so the names must match the controls'
        // properties exactly.
        LangBagWelcome.AddControlPropRes(welcomeTitleControl, lrWelcomeTitle, "InnerText");
        LangBagWelcome.AddControlPropRes(welcomeTextControl, lrWelcomeDescription, "Text");
    }

    HtmlGenericControl welcomeTitleControl;
    Label welcomeTextControl;

    protected void Page_Load(object sender, EventArgs e)
    {
        welcomeTitleControl = new HtmlGenericControl("h3");
        welcomeTextControl = new Label();
        welcomeTextControl.SkinID = "FWNormal";

        // The heading, rule and label render inside the panel in the order they are added.
        panel.Controls.Add(welcomeTitleControl);
        panel.Controls.Add(new HtmlGenericControl("hr"));
        panel.Controls.Add(welcomeTextControl);
    }
}
