namespace ASP {

    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/CRM/MyCustomer/MasterGroup.ascx: the bordered table
    /// tblMasterGroup whose one cell holds the user-defined fields panel ucUDFInfo.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_mycustomer_mastergroup_ascx : global::MyCustomer_MasterGroup {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_mycustomer_mastergroup_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/MyCustomer/MasterGroup.ascx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_crm_mycustomer_userdefinedfieldsinfo_ascx @__BuildControlucUDFInfo() {
            global::ASP.nusercontrols_nptemelset_crm_mycustomer_userdefinedfieldsinfo_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_crm_mycustomer_userdefinedfieldsinfo_ascx();
            this.ucUDFInfo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucUDFInfo";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControltblMasterGroup() {
            global::System.Web.UI.HtmlControls.HtmlTableCell cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(cell));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlucUDFInfo());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.HtmlControls.HtmlTableRow row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            row.Cells.Add(cell);
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblMasterGroup = @__ctrl;
            @__ctrl.ID = "tblMasterGroup";
            @__ctrl.Width = "100%";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border:1px solid #ddd");
            @__ctrl.Rows.Add(row);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            ((global::System.Web.UI.IParserAccessor)(this)).AddParsedSubObject(this.@__BuildControltblMasterGroup());
            ((global::System.Web.UI.IParserAccessor)(this)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
    }
}
