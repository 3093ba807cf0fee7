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
    /// Builds the fixed control tree of ~/NUserControls/NPTemelSet/CRM/MyCustomer/InvoiceInfo.ascx: the group
    /// dgInvoiceList whose inner template holds the table tblInvoiceInfo that the base class MyCustomer_InvoiceInfo fills when it draws.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_mycustomer_invoiceinfo_ascx : global::MyCustomer_InvoiceInfo {
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_nptemelset_crm_mycustomer_invoiceinfo_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/MyCustomer/InvoiceInfo.ascx";
            // Set true on the first construction in the process and never reset; only this
            // constructor touches it here.
            if ((global::ASP.nusercontrols_nptemelset_crm_mycustomer_invoiceinfo_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_crm_mycustomer_invoiceinfo_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Fixes the group's description cell at 150 pixels; the caller passes in
            // DescriptionCellStyle.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltblInvoiceInfo() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            // The field is set only here, so tblInvoiceInfo stays null until the inner panel
            // instantiates its template. Base class code that draws into the table has to run
            // after that.
            this.tblInvoiceInfo = @__ctrl;
            @__ctrl.ID = "tblInvoiceInfo";
            @__ctrl.CellPadding = 0;
            // No padding inside the cells and five pixels between them.
            @__ctrl.CellSpacing = 5;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControltblInvoiceInfo());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            // The table is built when the panel instantiates this template.
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControldgInvoiceList() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgInvoiceList = @__ctrl;
            // The skin is applied before the ID and the explicit properties below, so the width,
            // caption, description and image set here override any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgInvoiceList";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            // Starting texts; DoAddManualLanguageResource maps language resources to GroupCaption
            // and Description.
            @__ctrl.GroupCaption = "Fatura Bilgileri";
            @__ctrl.Description = "Bu alanda, son 3 faturaya ait bilgiler gösterilmektedir.";
            @__ctrl.ImageURL = "~/NImages/CRM/fatura.png";
            this.@__BuildControl__control2(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control3(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_mycustomer_invoiceinfo_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControldgInvoiceList());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, then the tree is built in one pass: the group, then
            // the trailing newline.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
