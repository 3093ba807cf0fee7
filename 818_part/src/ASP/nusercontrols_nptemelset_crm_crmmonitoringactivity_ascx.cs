namespace ASP {
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    
    
    /// <summary>
    /// Compiled class of CrmMonitoringActivity.ascx (the "Activity Registration" part of the CRM monitoring page):
    /// user filter and date filter on the left, the open activity count and the grid cell on the right, all in
    /// UpdatePanel "u", laid out as the lead monitoring control.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmmonitoringactivity_ascx : global::NPTemelSet_CRM_CrmActivity {
        
        [DebuggerNonUserCode()]
        public nusercontrols_nptemelset_crm_crmmonitoringactivity_ascx() {
            // The path ties this compiled class to its markup file, and relative URLs inside the
            // control resolve from its folder.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CrmMonitoringActivity.ascx";
        }
        
        /// <summary>
        /// The field is set before InitializeAsUserControl, so the code-behind's MonUserFilter
        /// points at this instance. The instance is bound to the page before it joins the tree.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::ASP.nusercontrols_nptemelset_crm_crmmonitoringuserfilter_ascx __BuildControlMonUserFilter() {
            global::ASP.nusercontrols_nptemelset_crm_crmmonitoringuserfilter_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_crm_crmmonitoringuserfilter_ascx();
            this.MonUserFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "MonUserFilter";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::ASP.nusercontrols_nptemelset_crm_crmmonitoringfilter_ascx __BuildControlMonFilter() {
            global::ASP.nusercontrols_nptemelset_crm_crmmonitoringfilter_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_crm_crmmonitoringfilter_ascx();
            this.MonFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "MonFilter";
            return @__ctrl;
        }
        
        /// <summary>
        /// The caption label and the value label use the same UIPOPKey. Only their CssClass tells
        /// them apart, so changing the key changes both.
        /// </summary>
        [DebuggerNonUserCode()]
        private RCLabel __BuildControlrclActivityDal() {
            RCLabel @__ctrl;
            @__ctrl = new RCLabel();
            this.rclActivityDal = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclActivityDal";
            @__ctrl.UIPOPKey = "ActivityInfo.OpenActivity";
            @__ctrl.CssClass = "totalCandidateCaption";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private RCDBLabel __BuildControlrcteActivityDal() {
            RCDBLabel @__ctrl;
            @__ctrl = new RCDBLabel();
            this.rcteActivityDal = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteActivityDal";
            @__ctrl.UIPOPKey = "ActivityInfo.OpenActivity";
            @__ctrl.CssClass = "totalCandidateValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// This is a server-side td with no children here. Its 100% width takes the rest of the
        /// row.
        /// </summary>
        [DebuggerNonUserCode()]
        private HtmlTableCell __BuildControlGridColumn() {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("td");
            this.GridColumn = @__ctrl;
            @__ctrl.ID = "GridColumn";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the body of the UpdatePanel template. The calls run in render order, and the
        /// literals open and close the table around each control. Moving a control without its
        /// literals breaks the nesting.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control2(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            // The left cell is 20px wide and 440px tall. The user filter list it holds is 200 by
            // 400 pixels.
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        <table width=\"100%\">\r\n            <tr align=\"left\">\r\n                <td valign=\"top\" style=\"width: 20px; height: 440px\">\r\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControlMonUserFilter());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                </td>\r\n                <td valign=\"top\">\r\n                    <table width=\"100%\">\r\n                        <tr>\r\n                            <td>\r\n                                "));
            @__parser.AddParsedSubObject(this.__BuildControlMonFilter());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                <table>\r\n                                    <tr>\r\n                                        <td align=\"left\">\r\n                                            "));
            @__parser.AddParsedSubObject(this.__BuildControlrclActivityDal());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                        </td>\r\n                                        <td align=\"left\">\r\n                                            "));
            @__parser.AddParsedSubObject(this.__BuildControlrcteActivityDal());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                <table width=\"100%\">\r\n                                    <tr>\r\n                                        "));
            @__parser.AddParsedSubObject(this.__BuildControlGridColumn());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                    </tr>\r\n                                </table>\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
        }
        
        [DebuggerNonUserCode()]
        private UpdatePanel __BuildControlu() {
            UpdatePanel @__ctrl;
            @__ctrl = new UpdatePanel();
            this.u = @__ctrl;
            // The builder runs only when the panel instantiates the template. Until then
            // MonUserFilter, MonFilter, the labels and GridColumn stay null.
            @__ctrl.ContentTemplate = new CompiledTemplateBuilder(this.__BuildControl__control2);
            @__ctrl.ID = "u";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_crmmonitoringactivity_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            // The whole control lives in panel "u", so a partial postback from inside it redraws
            // all of it.
            @__parser.AddParsedSubObject(this.__BuildControlu());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }
        
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
