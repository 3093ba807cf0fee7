namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/MRP/MRPProcessAJMCtrl.ascx, built from its markup: the language
    /// bag and the three-step multi view (requirement plan generation, material requirement planning, and the schedule
    /// group with the AJM settings). The two planning controls are loaded from their virtual paths.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_mrp_mrpprocessajmctrl_ascx : global::NUserControls_NPTemelSet_MRP_MRPProcessAJMCtrl
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_mrp_mrpprocessajmctrl_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/MRP/MRPProcessAJMCtrl.ascx";
        }

        private static global::System.Web.UI.IParserAccessor __P(global::System.Web.UI.Control @__ctrl)
        {
            return ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        }

        private static global::System.Web.UI.LiteralControl __L(string text)
        {
            return new global::System.Web.UI.LiteralControl(text);
        }

        private global::Dorlevel.WEB.UI.Common.RCImgButton __Button(string id, string imageURL, string text, bool causesValidation)
        {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
            @__ctrl.CustomImageURL = imageURL;
            @__ctrl.Text = text;
            if (!causesValidation)
                ((global::System.Web.UI.WebControls.IButtonControl)(@__ctrl)).CausesValidation = false;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlvwRPG()
        {
            global::System.Web.UI.WebControls.View @__ctrl = new global::System.Web.UI.WebControls.View();
            this.vwRPG = @__ctrl;
            @__ctrl.ID = "vwRPG";
            this.RPGSet = (global::NUserControls_NPTemelSet_MRP_RequirementPlanGenerationCtrl)this.LoadControl("~/NUserControls/NPTemelSet/MRP/RequirementPlanGenerationCtrl.ascx");
            this.RPGSet.ID = "RPGSet";
            this.RPGNext = this.__Button("RPGNext", "~/NImages/NButtons/next_16x16.png", "ile", true);
            global::System.Web.UI.IParserAccessor @__parser = __P(@__ctrl);
            @__parser.AddParsedSubObject(__L("<table><tr><td colspan=\"2\">"));
            @__parser.AddParsedSubObject(this.RPGSet);
            @__parser.AddParsedSubObject(__L("</td></tr><tr><td align=\"right\" colspan=\"2\">"));
            @__parser.AddParsedSubObject(this.RPGNext);
            @__parser.AddParsedSubObject(__L("</td></tr></table>"));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlvwPrm()
        {
            global::System.Web.UI.WebControls.View @__ctrl = new global::System.Web.UI.WebControls.View();
            this.vwPrm = @__ctrl;
            @__ctrl.ID = "vwPrm";
            this.MRPSet = (global::NUserControls_NPTemelSet_MRP_MaterialRequirementPlanningCtrl)this.LoadControl("~/NUserControls/NPTemelSet/MRP/MaterialRequirementPlanningCtrl.ascx");
            this.MRPSet.ID = "MRPSet";
            this.MRPBack = this.__Button("MRPBack", "~/NImages/NButtons/back_16x16.png", "Tamam", false);
            this.BtnNext = this.__Button("BtnNext", "~/NImages/NButtons/next_16x16.png", "ile", true);
            global::System.Web.UI.IParserAccessor @__parser = __P(@__ctrl);
            @__parser.AddParsedSubObject(__L("<table><tr><td colspan=\"2\">"));
            @__parser.AddParsedSubObject(this.MRPSet);
            @__parser.AddParsedSubObject(__L("</td></tr><tr><td align=\"right\">"));
            @__parser.AddParsedSubObject(this.MRPBack);
            @__parser.AddParsedSubObject(__L("</td><td align=\"right\">"));
            @__parser.AddParsedSubObject(this.BtnNext);
            @__parser.AddParsedSubObject(__L("</td></tr></table>"));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__DGAJMInner(global::System.Web.UI.Control @__ctrl)
        {
            global::ASP.nusercontrols_npcommon_rcajmsettings_ascx @__settings = new global::ASP.nusercontrols_npcommon_rcajmsettings_ascx();
            this.TALNEVIASettingsCtrl = @__settings;
            @__settings.InitializeAsUserControl(this.Page);
            @__settings.ID = "TALNEVIASettingsCtrl";
            this.btnBack = this.__Button("btnBack", "~/NImages/NButtons/back_16x16.png", "Tamam", false);
            this.RCSaveBtn = this.__Button("RCSaveBtn", "~/NImages/NButtons/yes.gif", "Tamam", true);
            global::System.Web.UI.IParserAccessor @__parser = __P(@__ctrl);
            @__parser.AddParsedSubObject(__L("<table><tr><td align=\"center\" colspan=\"2\">"));
            @__parser.AddParsedSubObject(@__settings);
            @__parser.AddParsedSubObject(__L("</td></tr><tr><td align=\"right\">"));
            @__parser.AddParsedSubObject(this.btnBack);
            @__parser.AddParsedSubObject(__L("</td><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.RCSaveBtn);
            @__parser.AddParsedSubObject(__L("</td></tr></table>"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlvwAJM()
        {
            global::System.Web.UI.WebControls.View @__ctrl = new global::System.Web.UI.WebControls.View();
            this.vwAJM = @__ctrl;
            @__ctrl.ID = "vwAJM";
            global::Dorlevel.WEB.UI.Common.DGroup @__group = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGAJM = @__group;
            @__group.ApplyStyleSheetSkin(this.Page);
            @__group.ID = "DGAJM";
            @__group.GroupCaption = "test";
            @__group.Description = "test";
            @__group.DescriptionCellStyle.Width = new global::System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__group.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__DGAJMInner));
            __P(@__ctrl).AddParsedSubObject(@__group);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_mrp_mrpprocessajmctrl_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = __P(@__ctrl);
            this.RcLangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt.ID = "RcLangBagExt";
            @__parser.AddParsedSubObject(this.RcLangBagExt);
            global::System.Web.UI.WebControls.MultiView @__mv = new global::System.Web.UI.WebControls.MultiView();
            this.mvMRP = @__mv;
            @__mv.ID = "mvMRP";
            __P(@__mv).AddParsedSubObject(this.__BuildControlvwRPG());
            __P(@__mv).AddParsedSubObject(this.__BuildControlvwPrm());
            __P(@__mv).AddParsedSubObject(this.__BuildControlvwAJM());
            @__mv.ActiveViewIndex = 0;
            @__parser.AddParsedSubObject(@__mv);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
