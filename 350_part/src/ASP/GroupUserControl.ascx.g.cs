namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_orderby_groupusercontrol_ascx : global::NUserControls_OrderBy_GroupUserControl {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_orderby_groupusercontrol_ascx() {
            base.AppRelativeVirtualPath = "~/NUserControls/OrderBy/GroupUserControl.ascx";
            if ((ASP.nusercontrols_orderby_groupusercontrol_ascx.@__initialized == false)) {
                ASP.nusercontrols_orderby_groupusercontrol_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton(string id, string toolTip, string imageUrl, System.Web.UI.ImageClickEventHandler click) {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.ToolTip = toolTip;
            @__ctrl.CausesValidation = false;
            @__ctrl.ImageUrl = imageUrl;
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Middle;
            @__ctrl.Click += click;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlfs() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("fieldset");
            this.fs = @__ctrl;
            @__ctrl.ID = "fs";
            @__ctrl.Style.Add("background-color", "Menu");
            this.info = new System.Web.UI.WebControls.Label();
            this.info.ApplyStyleSheetSkin(this.Page);
            this.info.ID = "info";
            this.info.Text = "Sıralamayı etkileyecek sahaları buradan ekleyebilirsiniz...";
            this.btnAddCond = this.@__BuildControlImageButton("btnAddCond", "Sıralama için yeni saha ekle", "~/NImages/siralama_ekle.png", new System.Web.UI.ImageClickEventHandler(this.btnAddCond_Click));
            this.btnRemove = this.@__BuildControlImageButton("btnRemove", "Sıralama listesini temizle", "~/NImages/siralama_temizle.png", new System.Web.UI.ImageClickEventHandler(this.btnRemove_Click));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table cellpadding=\"0\" cellspacing=\"1\">\r\n        <tr>\r\n            <td>\r\n                "));
            @__parser.AddParsedSubObject(this.info);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td class=\"toolsTD\">\r\n                "));
            @__parser.AddParsedSubObject(this.btnAddCond);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td class=\"toolsTD\">\r\n                "));
            @__parser.AddParsedSubObject(this.btnRemove);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Table @__BuildControlmainTbl() {
            System.Web.UI.WebControls.Table @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Table();
            this.mainTbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "mainTbl";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CellPadding = 1;
            @__ctrl.CellSpacing = 0;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.nusercontrols_orderby_groupusercontrol_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlfs());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlmainTbl());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
