/*
 * Builds the visible layout of the lead-monitoring user control and fills the protected fields
 * declared in NPTemelSet_CRM_CrmLead. FrameworkInitialize sets the string resource pointer and
 * then calls __BuildControlTree. That adds one UpdatePanel, "u", whose ContentTemplate is
 * __BuildControl__control2. When the panel instantiates the template, it lays out a table holding
 * the user filter, the date filter, the caption and value labels for total leads, and the row
 * whose cell hosts the grid. Each builder stores its control in the matching base field before
 * returning it, so base-class code such as DoFormLoad and GetGridParentControl can reach those
 * controls. The string resource is read once per type, and every instance shares it.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmmonitoringlead_ascx : global::NPTemelSet_CRM_CrmLead {
        
        /// <summary>
        /// Guards the one-time read of the string resource. Because it is static, once the first
        /// instance sets it, every later construction skips ReadStringResource.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the type-wide string resource. FrameworkInitialize passes it to
        /// SetStringResourcePointer so that CreateResourceBasedLiteralControl can cut literal
        /// markup out of it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmmonitoringlead_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CrmMonitoringLead.ascx";
            // Only the first construction reads the resource; every later instance reuses the
            // static value.
            if ((ASP.nusercontrols_nptemelset_crm_crmmonitoringlead_ascx.@__initialized == false)) {
                ASP.nusercontrols_nptemelset_crm_crmmonitoringlead_ascx.@__stringResource = this.ReadStringResource();
                ASP.nusercontrols_nptemelset_crm_crmmonitoringlead_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.nusercontrols_nptemelset_crm_crmmonitoringuserfilter_ascx @__BuildControlMonUserFilter() {
            ASP.nusercontrols_nptemelset_crm_crmmonitoringuserfilter_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_crm_crmmonitoringuserfilter_ascx();
            // Assigning the base field before returning lets DoFormLoad, SetData, GetData and the
            // refresh handlers in the base class work with this exact instance.
            this.MonUserFilter = @__ctrl;
            // InitializeAsUserControl attaches the nested user control to the hosting page so it
            // can run its own initialization and build its own child controls.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "MonUserFilter";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.nusercontrols_nptemelset_crm_crmmonitoringfilter_ascx @__BuildControlMonFilter() {
            ASP.nusercontrols_nptemelset_crm_crmmonitoringfilter_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_crm_crmmonitoringfilter_ascx();
            this.MonFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "MonFilter";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclTotalNumberOfLeads() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclTotalNumberOfLeads = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before the properties below are set, so ID, Text and CssClass
            // assigned afterwards override any values the skin supplied.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclTotalNumberOfLeads";
            // The caption and the value label share the UIPOPKey "LeadInfo.TotalCandidate". Only
            // the caption gets a fixed Text. The value label's Text is filled from
            // LeadInfo.TotalCandidate in BindControls.
            @__ctrl.UIPOPKey = "LeadInfo.TotalCandidate";
            @__ctrl.Text = "Toplam Aday";
            @__ctrl.CssClass = "totalCandidateCaption";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControlrcteTotalNumberOfLeads() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            this.rcteTotalNumberOfLeads = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteTotalNumberOfLeads";
            @__ctrl.UIPOPKey = "LeadInfo.TotalCandidate";
            @__ctrl.CssClass = "totalCandidateValue";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlGridColumn() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // GetGridParentControl in the base returns this cell's Controls, so the grid is
            // inserted here. Apart from the grid, the cell holds only a whitespace literal.
            this.GridColumn = @__ctrl;
            @__ctrl.ID = "GridColumn";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Wraps the GridColumn cell in a nested full-width table inside an unnamed cell. That
            // cell becomes the single cell of trGrid.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <table width=\"100%\">\r\n                                    <t" +
                        "r>\r\n                                        "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControlGridColumn();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </tr>\r\n                                </tabl" +
                        "e>\r\n                            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrGrid() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trGrid = @__ctrl;
            @__ctrl.TemplateControl = this;
            // trGrid is kept in a base field, which lets the base class reach the row that holds
            // the grid.
            @__ctrl.ID = "trGrid";
            this.__BuildControl__control3(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table width=\"100%\">\r\n            <tr align=\"left\">\r\n                <td vali" +
                        "gn=\"top\" style=\"width: 20px; height: 440px\">\r\n                    "));
            ASP.nusercontrols_nptemelset_crm_crmmonitoringuserfilter_ascx @__ctrl1 = this.__BuildControlMonUserFilter();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The three resource slices are consecutive. They are (0,352), then (352,505) ending
            // at 857, then (857,276) ending at 1133, so together they cover characters 0 to 1133
            // of the resource in order.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 352, true));
            ASP.nusercontrols_nptemelset_crm_crmmonitoringfilter_ascx @__ctrl2 = this.__BuildControlMonFilter();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(352, 505, true));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl3 = this.__BuildControlrclTotalNumberOfLeads();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td align=\"left\">\r\n                                                "));
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl4 = this.__BuildControlrcteTotalNumberOfLeads();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(857, 276, true));
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5 = this.__BuildControltrGrid();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n       " +
                        " </table>\r\n    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlu() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.u = @__ctrl;
            // Because the builder wraps __BuildControl__control2, MonUserFilter, MonFilter, the
            // labels, GridColumn and trGrid are assigned only when the panel instantiates its
            // ContentTemplate, not when the panel itself is built.
            System.Web.UI.CompiledTemplateBuilder @__tb = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control2);
            ((System.Web.UI.UpdatePanel)(@__ctrl)).ContentTemplate = @__tb;
            @__ctrl.ID = "u";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.nusercontrols_nptemelset_crm_crmmonitoringlead_ascx @__ctrl) {
            // The panel and a trailing newline literal are the only direct children of this
            // control.
            global::System.Web.UI.UpdatePanel @__ctrl1 = this.__BuildControlu();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The pointer must be set before the tree is built, because the template's
            // resource-based literals read from it at offset 0.
            this.SetStringResourcePointer(ASP.nusercontrols_nptemelset_crm_crmmonitoringlead_ascx.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}
