namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/Errors/rcdb.DBForeignKeyError.ascx, built from its markup (DBForeignKeyError.ascx):
    /// RCError.aspx loads it for the error id "rcdb.DBForeignKeyError", the category RCDBExceptionHelper gives a foreign
    /// key fault. The table shows the warning image, the message and the SQL error's server, class, procedure, code,
    /// source, state and line number.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_errors_rcdb_dbforeignkeyerror_ascx : global::DBForeignKeyErrorUserControl {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_errors_rcdb_dbforeignkeyerror_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/Errors/rcdb.DBForeignKeyError.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static global::System.Web.UI.WebControls.Literal @__BuildLiteral(string id) {
            global::System.Web.UI.WebControls.Literal @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.ID = id;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_errors_rcdb_dbforeignkeyerror_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<table cellpadding=\"3\">\r\n    <tr>\r\n        <th class=\"WebGridHeader\" colspan=\"2\">\r\n            <h1>\r\n                Ayrıntılı hata bilgilendirme</h1>\r\n        </th>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            "));
            this.warn = new global::System.Web.UI.WebControls.Image();
            this.warn.TemplateControl = this;
            this.warn.ApplyStyleSheetSkin(this.Page);
            this.warn.ID = "warn";
            this.warn.ImageUrl = "~/NImages/NButtons/database_delete_24x24.png";
            @__parser.AddParsedSubObject(this.warn);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            @__parser.AddParsedSubObject(this.lblExcMessage = @__BuildLiteral("lblExcMessage"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <th align=\"left\">\r\n            Sunucu adı\r\n        </th>\r\n        <td align=\"left\">\r\n            "));
            @__parser.AddParsedSubObject(this.lblServer = @__BuildLiteral("lblServer"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <th align=\"left\">\r\n            Hata sınıfı\r\n        </th>\r\n        <td align=\"left\">\r\n            "));
            @__parser.AddParsedSubObject(this.lblClass = @__BuildLiteral("lblClass"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <th align=\"left\">\r\n            Procedure nesnesi\r\n        </th>\r\n        <td align=\"left\">\r\n            "));
            @__parser.AddParsedSubObject(this.lblProcedure = @__BuildLiteral("lblProcedure"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <th align=\"left\">\r\n            Hata kodu\r\n        </th>\r\n        <td align=\"left\">\r\n            "));
            @__parser.AddParsedSubObject(this.lblCode = @__BuildLiteral("lblCode"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <th align=\"left\">\r\n            Hata kaynağı\r\n        </th>\r\n        <td align=\"left\">\r\n            "));
            @__parser.AddParsedSubObject(this.lblSource = @__BuildLiteral("lblSource"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <th align=\"left\">\r\n            Hata durumu\r\n        </th>\r\n        <td align=\"left\">\r\n            "));
            @__parser.AddParsedSubObject(this.lblState = @__BuildLiteral("lblState"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <th align=\"left\">\r\n            Satır numarası\r\n        </th>\r\n        <td align=\"left\">\r\n            "));
            @__parser.AddParsedSubObject(this.lblLineNumber = @__BuildLiteral("lblLineNumber"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <th colspan=\"2\">\r\n            <i>İşleme devam etmeden önce aşağıdaki mesajı dikkatle okuyunuz!</i>\r\n        </th>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
