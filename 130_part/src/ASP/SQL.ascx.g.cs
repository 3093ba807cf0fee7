namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPTemelSet/Design/Popups/SQL.ascx, built from its markup: the group with
    /// the caption label and the multi-line SQL editor.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_design_popups_sql_ascx : global::NUserControls_NPTemelSet_Design_Popups_SQL {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_design_popups_sql_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Design/Popups/SQL.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlInner(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            this.RClblSQL = new global::Dorlevel.WEB.UI.RCLabel();
            this.RClblSQL.TemplateControl = this;
            this.RClblSQL.ApplyStyleSheetSkin(this.Page);
            this.RClblSQL.ID = "RClblSQL";
            this.RClblSQL.Text = "SQL Cümlesi Giriniz";
            this.RCMLESQL = new global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit();
            this.RCMLESQL.TemplateControl = this;
            this.RCMLESQL.ApplyStyleSheetSkin(this.Page);
            this.RCMLESQL.ID = "RCMLESQL";
            this.RCMLESQL.Width = new Unit(200, UnitType.Pixel);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                     <table>\r\n            <tr>\r\n                <td>\r\n                   "));
            @__parser.AddParsedSubObject(this.RClblSQL);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    "));
            @__parser.AddParsedSubObject(this.RCMLESQL);
            @__parser.AddParsedSubObject(new LiteralControl("   \r\n                </td>\r\n            </tr>\r\n        </table>\r\n         \r\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_design_popups_sql_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            this.DGroup2 = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGroup2.TemplateControl = this;
            this.DGroup2.ApplyStyleSheetSkin(this.Page);
            this.DGroup2.ID = "DGroup2";
            this.DGroup2.Visible = true;
            this.DGroup2.BodyCellStyle.HorizontalAlign = HorizontalAlign.Center;
            this.DGroup2.InnerPanel.InnerTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlInner));
            @__parser.AddParsedSubObject(this.DGroup2);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
