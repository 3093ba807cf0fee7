namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_pagelinksave_ascx : global::NUserControls_NPCommon_PageLinkSave {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_pagelinksave_ascx() {
            base.AppRelativeVirtualPath = "~/NUserControls/NPCommon/PageLinkSave.ascx";
            if ((ASP.nusercontrols_npcommon_pagelinksave_ascx.@__initialized == false)) {
                ASP.nusercontrols_npcommon_pagelinksave_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlrcLangBagExt() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.rcLangBagExt = @__ctrl;
            @__ctrl.ID = "rcLangBagExt";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkbxSelectProg() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkbxSelectProg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkbxSelectProg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlImage(string id, string imageUrl) {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Style.Add(System.Web.UI.HtmlTextWriterStyle.Cursor, "pointer");
            @__ctrl.ImageUrl = imageUrl;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtMenuItemText() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMenuItemText = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtMenuItemText";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(140, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlPanelEditMenuItemText() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PanelEditMenuItemText = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PanelEditMenuItemText";
            @__ctrl.Style.Add(System.Web.UI.HtmlTextWriterStyle.BorderStyle, "none");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table cellpadding=\"0\" cellspacing=\"0\">\r\n                    <tr>\r\n                        <td>\r\n                            "));
            @__parser.AddParsedSubObject(this.@__BuildControltxtMenuItemText());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td style=\"vertical-align: bottom; padding-left: 3px;\">\r\n                            "));
            this.imgSetDefaultValues = this.@__BuildControlImage("imgSetDefaultValues", "~/NImages/NButtons/system_settings_16x16.png");
            @__parser.AddParsedSubObject(this.imgSetDefaultValues);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkPageUrl() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkPageUrl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkPageUrl";
            @__ctrl.CssClass = "bulletLinkButton";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgBtnSavePage() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgBtnSavePage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgBtnSavePage";
            @__ctrl.Style.Add(System.Web.UI.HtmlTextWriterStyle.PaddingLeft, "5px");
            @__ctrl.ImageUrl = "~/NImages/save.gif";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnFav() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnFav = @__ctrl;
            @__ctrl.ID = "hdnFav";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.nusercontrols_npcommon_pagelinksave_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlrcLangBagExt());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table>\r\n    <tr>\r\n        <td>\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlchkbxSelectProg());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            this.imgEditItemText = this.@__BuildControlImage("imgEditItemText", "~/NImages/NButtons/edit_16x16.png");
            @__parser.AddParsedSubObject(this.imgEditItemText);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlPanelEditMenuItemText());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControllnkPageUrl());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlimgBtnSavePage());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n          "));
            this.imgAddFav = this.@__BuildControlImage("imgAddFav", "~/NImages/starEmpty.gif");
            @__parser.AddParsedSubObject(this.imgAddFav);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n          "));
            this.imgClearFav = this.@__BuildControlImage("imgClearFav", "~/NImages/starFilled.png");
            @__parser.AddParsedSubObject(this.imgClearFav);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlhdnFav());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>        \r\n    </tr>\r\n</table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
