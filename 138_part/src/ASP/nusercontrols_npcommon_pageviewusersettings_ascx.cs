namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPCommon/PageViewUserSettings.ascx: the settings group (DGroup) whose inner
    /// template holds the two labels, check boxes and help animations of the markup.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_pageviewusersettings_ascx : global::NUserControls_PageViewUserSettings {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_pageviewusersettings_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/PageViewUserSettings.ascx";
        }
        
        /// <summary>
        /// Builds one help animation. All of them share the same help button image; only the
        /// displayed image and its width differ, and the width is passed as a CSS length string
        /// such as "465px".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_npcommon_rcanimationcontrol_ascx @__BuildAnimation(string id, string imageUrl, string width) {
            global::ASP.nusercontrols_npcommon_rcanimationcontrol_ascx @__ctrl = new global::ASP.nusercontrols_npcommon_rcanimationcontrol_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = id;
            @__ctrl.BtnAnimationImageUrl = "~/NImages/NButtons/help.gif";
            @__ctrl.DisplayedImageUrl = imageUrl;
            @__ctrl.DisplayImageWidth = width;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlInnerTemplate(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.rcLblDGroupDesc = new global::Dorlevel.WEB.UI.RCLabel();
            this.rcLblDGroupDesc.ID = "rcLblDGroupDesc";
            this.rcChbDGroupDesc = new global::System.Web.UI.WebControls.CheckBox();
            this.rcChbDGroupDesc.ID = "rcChbDGroupDesc";
            // Posts back as soon as the box is toggled, so each change makes a round trip to the
            // server.
            this.rcChbDGroupDesc.AutoPostBack = true;
            this.rcChbDGroupDesc.Width = global::System.Web.UI.WebControls.Unit.Pixel(100);
            this.RCAnimationControlDGroup = this.@__BuildAnimation("RCAnimationControlDGroup", "~/NImages/dgroup.jpg", "465px");
            this.rcLblHeaderPart = new global::Dorlevel.WEB.UI.RCLabel();
            this.rcLblHeaderPart.ID = "rcLblHeaderPart";
            this.rcChbHeaderPart = new global::System.Web.UI.WebControls.CheckBox();
            this.rcChbHeaderPart.ID = "rcChbHeaderPart";
            this.rcChbHeaderPart.AutoPostBack = true;
            this.RCAnimationControlHeader = this.@__BuildAnimation("RCAnimationControlHeader", "~/NImages/baslik.jpg", "345px");
            // Literals and controls are added in render order, and the table tags are split across
            // the literals, so moving or dropping one control breaks the row and cell nesting.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<table><tr valign=\"top\"><td style=\"width: 350px\">"));
            @__parser.AddParsedSubObject(this.rcLblDGroupDesc);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td><td>"));
            @__parser.AddParsedSubObject(this.rcChbDGroupDesc);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td><td>"));
            @__parser.AddParsedSubObject(this.RCAnimationControlDGroup);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td></tr><tr valign=\"top\"><td style=\"width: 350px\">"));
            @__parser.AddParsedSubObject(this.rcLblHeaderPart);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td><td>"));
            @__parser.AddParsedSubObject(this.rcChbHeaderPart);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td><td>"));
            @__parser.AddParsedSubObject(this.RCAnimationControlHeader);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td></tr></table>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_npcommon_pageviewusersettings_ascx @__ctrl) {
            this.rcDGrpPageViewSet = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.rcDGrpPageViewSet.ID = "rcDGrpPageViewSet";
            this.rcDGrpPageViewSet.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            this.rcDGrpPageViewSet.Description = "You can view and change settings about Redcode pages viewx.";
            this.rcDGrpPageViewSet.GroupCaption = "Page View Settingsx";
            this.rcDGrpPageViewSet.ImageURL = "~/NImages/redcode_gorunum_ayarlari.png";
            this.rcDGrpPageViewSet.DescriptionCellStyle.Font.Italic = true;
            this.rcDGrpPageViewSet.DescriptionCellStyle.Width = global::System.Web.UI.WebControls.Unit.Pixel(200);
            // This template runs only when the group's inner panel instantiates it, so the label,
            // check box and animation fields stay null until then.
            this.rcDGrpPageViewSet.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlInnerTemplate));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.rcDGrpPageViewSet);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The base initialization runs first; the control tree is built only after it.
            this.@__BuildControlTree(this);
        }
    }
}
