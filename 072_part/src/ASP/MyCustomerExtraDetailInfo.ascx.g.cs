namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/CRM/MyCustomer/MyCustomerExtraDetailInfo.ascx, built from its markup:
    /// the update panel u whose row holds the collapse extender ceSrc, the source cell tcSrc and the extra detail table
    /// tblExtDetInfo the code-behind fills.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_mycustomer_mycustomerextradetailinfo_ascx : global::MyCustomer_MyCustomerExtraDetailInfo {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_mycustomer_mycustomerextradetailinfo_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/MyCustomer/MyCustomerExtraDetailInfo.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContentTemplate(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.ceSrc = new global::ASP.nusercontrols_npcommon_collapsiblepanelextender_ascx();
            this.ceSrc.InitializeAsUserControl(this.Page);
            this.ceSrc.ID = "ceSrc";
            this.ceSrc.SaveState = true;
            this.tcSrc = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tcSrc.ID = "tcSrc";
            this.tcSrc.Align = "left";
            this.tcSrc.VAlign = "top";
            this.tblExtDetInfo = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblExtDetInfo.ID = "tblExtDetInfo";
            this.tblExtDetInfo.Width = "100%";
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <table width=\"100%\">\r\n            <tr>\r\n                <td valign=\"top\">\r\n                    "));
            @__parser.AddParsedSubObject(this.ceSrc);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n                "));
            @__parser.AddParsedSubObject(this.tcSrc);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <td valign=\"top\">\r\n                    "));
            @__parser.AddParsedSubObject(this.tblExtDetInfo);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_crm_mycustomer_mycustomerextradetailinfo_ascx @__ctrl) {
            this.u = new global::System.Web.UI.UpdatePanel();
            this.u.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContentTemplate));
            this.u.ID = "u";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.u);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
