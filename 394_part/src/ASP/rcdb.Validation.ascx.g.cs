namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/Errors/rcdb.Validation.ascx, built from its markup (RCError.aspx
    /// loads it for the error id "rcdb.validation").
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_errors_rcdb_validation_ascx : global::ColumnValidationUserControl
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_errors_rcdb_validation_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/Errors/rcdb.Validation.ascx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_errors_rcdb_validation_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table cellpadding=\"3\">\r\n<tr>\r\n<th class=\"WebGridHeader\" colspan=\"2\">\r\n<h1>\r\nKullanıcı tanımlı kolon bazı güvenlik sistemi</h1>\r\n</th>\r\n</tr>\r\n<tr>\r\n<td>\r\n"));
            global::System.Web.UI.WebControls.Image @__warn = new global::System.Web.UI.WebControls.Image();
            this.warn = @__warn;
            @__warn.ApplyStyleSheetSkin(this.Page);
            @__warn.ID = "warn";
            @__warn.ImageUrl = "~/NImages/column_matching.png";
            @__parser.AddParsedSubObject(@__warn);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</td>\r\n<th>\r\n<h3>\r\n"));
            global::System.Web.UI.WebControls.Literal @__msg = new global::System.Web.UI.WebControls.Literal();
            this.lblValidationMessage = @__msg;
            @__msg.ID = "lblValidationMessage";
            @__parser.AddParsedSubObject(@__msg);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</h3>\r\n</th>\r\n</tr>\r\n<tr>\r\n<th colspan=\"2\">\r\n<i>İşleme devam etmeden önce aşağıdaki mesajı dikkatle okuyunuz!</i>\r\n</th>\r\n</tr>\r\n</table>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
