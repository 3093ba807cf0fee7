namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/CRM/CRMOpportunityOrientation.ascx, built from its markup:
    /// three views, the new owner choice with the candidate activity rows, the information message and the
    /// completion message.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmopportunityorientation_ascx : global::NUserControls_NPTemelSet_CRM_CRMOpportunityOrientation
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmopportunityorientation_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMOpportunityOrientation.ascx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlOwner(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.lblOpportunityOwner = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblOpportunityOwner.ApplyStyleSheetSkin(this.Page);
            this.lblOpportunityOwner.ID = "lblOpportunityOwner";
            this.lblOpportunityOwner.UIPOPKey = "LeadOppNewOwner";
            this.cbOpportunityOwner = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.cbOpportunityOwner.ApplyStyleSheetSkin(this.Page);
            this.cbOpportunityOwner.ID = "cbOpportunityOwner";
            this.cbOpportunityOwner.UIPOPKey = "LeadOppNewOwner";
            this.cbOpportunityOwner.Width = new global::System.Web.UI.WebControls.Unit(189, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.cbOpportunityOwner.AutoPostBack = true;
            this.cbOpportunityOwner.SelectedIndexChanged += new global::System.EventHandler(this.cbOpportunityOwner_SelectedIndexChanged);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    <table width=\"100%\" cellpadding=\"1\" cellspacing=\"1\">\r\n                                        <tr>\r\n                                            <td align=\"right\">\r\n                                                "));
            @__parser.AddParsedSubObject(this.lblOpportunityOwner);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            @__parser.AddParsedSubObject(this.cbOpportunityOwner);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                    "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlView(string id, global::System.Web.UI.Control content)
        {
            global::System.Web.UI.WebControls.View @__ctrl = new global::System.Web.UI.WebControls.View();
            @__ctrl.ID = id;
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(content);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartShowMessage __BuildControlMessage(string id)
        {
            global::Dorlevel.WEB.UI.Part.RCDPartShowMessage @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartShowMessage();
            @__ctrl.ID = id;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlupMain(global::System.Web.UI.Control @__ctrl)
        {
            this.dgOpportunity = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgOpportunity.TemplateControl = this;
            this.dgOpportunity.ApplyStyleSheetSkin(this.Page);
            this.dgOpportunity.ID = "dgOpportunity";
            this.dgOpportunity.Description = "Yeni fırsat sahibini kullanıcı listesinden seçiniz.";
            this.dgOpportunity.ImageURL = "~/NImages/user_ara.gif";
            this.dgOpportunity.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.dgOpportunity.DescriptionCellStyle.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.dgOpportunity.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlOwner));
            global::ASP.nusercontrols_nptemelset_crm_crmcandidateopportunityorientation_ascx @__activity = new global::ASP.nusercontrols_nptemelset_crm_crmcandidateopportunityorientation_ascx();
            this.UCActivity = @__activity;
            @__activity.InitializeAsUserControl(this.Page);
            @__activity.ID = "UCActivity";

            global::System.Web.UI.WebControls.PlaceHolder @__normal = new global::System.Web.UI.WebControls.PlaceHolder();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__normal));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <table width=\"100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n                    <tr>\r\n                        <td>\r\n                            "));
            @__parser.AddParsedSubObject(this.dgOpportunity);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    "));
            @__parser.AddParsedSubObject(@__activity);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </table>\r\n            "));

            this.ucShowMessage = this.__BuildControlMessage("ucShowMessage");
            this.ucOperationsCompleteMessage = this.__BuildControlMessage("ucOperationsCompleteMessage");
            this.normalView = this.__BuildControlView("normalView", @__normal);
            this.infoView = this.__BuildControlView("infoView", this.ucShowMessage);
            this.operationsOkView = this.__BuildControlView("operationsOkView", this.ucOperationsCompleteMessage);
            this.mvViews = new global::System.Web.UI.WebControls.MultiView();
            this.mvViews.ID = "mvViews";
            this.mvViews.ActiveViewIndex = 0;
            this.mvViews.Views.Add(this.normalView);
            this.mvViews.Views.Add(this.infoView);
            this.mvViews.Views.Add(this.operationsOkView);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.mvViews);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_crm_crmopportunityorientation_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.rcLangBagExtender = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.rcLangBagExtender.TemplateControl = this;
            this.rcLangBagExtender.ID = "rcLangBagExtender";
            @__parser.AddParsedSubObject(this.rcLangBagExtender);
            this.upMain = new global::System.Web.UI.UpdatePanel();
            this.upMain.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlupMain));
            this.upMain.ID = "upMain";
            @__parser.AddParsedSubObject(this.upMain);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
