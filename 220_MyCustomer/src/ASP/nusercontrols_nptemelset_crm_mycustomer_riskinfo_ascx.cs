namespace ASP {
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Runtime.CompilerServices;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.WebForms.Core.CRM.MyCustomer;

    /// <summary>
    /// Builds the fixed control tree of ~/NUserControls/NPTemelSet/CRM/MyCustomer/RiskInfo.ascx. The
    /// base class MyCustomer_RiskInfo writes the total risk into rcLblTotalRisk and puts the risk
    /// chart into divCustomerRiskInfo when it draws.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_mycustomer_riskinfo_ascx : global::Dorlevel.WEB.WebForms.Core.CRM.MyCustomer.MyCustomer_RiskInfo {
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_nptemelset_crm_mycustomer_riskinfo_ascx() {
            // The control's template directory comes from this path, so it has to name the .ascx
            // that this class was built from.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/MyCustomer/RiskInfo.ascx";
            // The flag is static, so every instance shares it, and it changes only on the first
            // construction.
            if ((global::ASP.nusercontrols_nptemelset_crm_mycustomer_riskinfo_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_crm_mycustomer_riskinfo_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Fixes the description cell at 150 px, while the group itself spans 100% of its
            // container.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrcLblTotalRiskCap() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rcLblTotalRiskCap = @__ctrl;
            // No SkinID is set, so the theme's default RCLabel skin applies here, unlike
            // rcLblTotalRisk.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcLblTotalRiskCap";
            // Only the caption gets fixed text. The value label gets no Text and stays empty until
            // the base class writes the total risk into it.
            @__ctrl.Text = "Toplam Risk";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrcLblTotalRisk() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rcLblTotalRisk = @__ctrl;
            // The skin id is set before the skin is applied, so the FWNormal skin is the one used.
            @__ctrl.SkinID = "FWNormal";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcLblTotalRisk";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControldivCustomerRiskInfo() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.divCustomerRiskInfo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "divCustomerRiskInfo";
            return @__ctrl;
        }
        
        /// <summary>
        /// The outer table: the total risk caption and value in the first row, the chart panel in
        /// the second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltblCustomerRiskInfo() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblCustomerRiskInfo = @__ctrl;
            @__ctrl.ID = "tblCustomerRiskInfo";
            // With padding 0 and spacing 5, the two rows sit 5 px apart and 5 px from the table
            // edge.
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 5;
            @__ctrl.Width = "100%";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.HtmlControls.HtmlTableRow @__row1 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__cell1 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__cell1.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(@__cell1)).SetAttribute("style", "padding-left:10px");
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__cell1));
            // The inner table is plain markup split around the two labels. Each literal closes
            // tags that the one before it opened, so these five calls must keep this order.
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table cellpadding=\"0\" cellspacing=\"5\">\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            @__parser1.AddParsedSubObject(this.@__BuildControlrcLblTotalRiskCap());
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            @__parser1.AddParsedSubObject(this.@__BuildControlrcLblTotalRisk());
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>                                                        \r\n                    "));
            @__row1.Cells.Add(@__cell1);
            @__parser.AddParsedSubObject(@__row1);
            System.Web.UI.HtmlControls.HtmlTableRow @__row2 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__cell2 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser2 = ((System.Web.UI.IParserAccessor)(@__cell2));
            @__parser2.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            // The second row holds only the chart panel. Its cell has no alignment or padding of
            // its own.
            @__parser2.AddParsedSubObject(this.@__BuildControldivCustomerRiskInfo());
            @__parser2.AddParsedSubObject(new System.Web.UI.LiteralControl("                    \r\n                    "));
            @__row2.Cells.Add(@__cell2);
            @__parser.AddParsedSubObject(@__row2);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
            // This runs only when the inner panel instantiates its template. Until then
            // tblCustomerRiskInfo, rcLblTotalRiskCap, rcLblTotalRisk and divCustomerRiskInfo stay
            // null, so anything that writes to them has to run after that point.
            @__ctrl1 = this.@__BuildControltblCustomerRiskInfo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                                        \r\n        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            // The table is built when the panel instantiates this template.
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControldgCustomerRiskInfo() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgCustomerRiskInfo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgCustomerRiskInfo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            // Starting texts; DoAddManualLanguageResource maps language resources to GroupCaption
            // and Description.
            @__ctrl.GroupCaption = "Risk Bilgileri";
            @__ctrl.Description = "Bu alanda, müşteriye ait toplam risk tutarı ile risk dağılım bilgileri bulunmakta" +
                "dır.";
            @__ctrl.ImageURL = "~/NImages/CRM/cari_risk.png";
            // The 150 px description width is applied to the group's own cell style, not to a new
            // control.
            this.@__BuildControl__control2(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control3(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_mycustomer_riskinfo_ascx @__ctrl) {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl1;
            @__ctrl1 = this.@__BuildControldgCustomerRiskInfo();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Children are added only after the base has initialized, and the group is the first
            // control added here.
            this.@__BuildControlTree(this);
        }
    }
}
