namespace ASP {

    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/B2B/Login/B2BLogin.ascx: the login, forgotten-password and
    /// change-password views of the B2B login control inside one update panel.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_login_b2blogin_ascx : global::NUserControls_NPTemelSet_B2B_Login_B2BLogin {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_login_b2blogin_ascx() {
            base.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Login/B2BLogin.ascx";
            if ((ASP.nusercontrols_nptemelset_b2b_login_b2blogin_ascx.@__initialized == false)) {
                ASP.nusercontrols_nptemelset_b2b_login_b2blogin_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static System.Web.UI.HtmlControls.HtmlTableCell @__Cell(string style, params System.Web.UI.Control[] controls) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell();
            if (style != null)
                @__ctrl.Attributes["style"] = style;
            if (controls.Length == 0)
                @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("&nbsp;"));
            foreach (System.Web.UI.Control control in controls)
                @__ctrl.Controls.Add(control);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static System.Web.UI.HtmlControls.HtmlTableRow @__Row(System.Web.UI.HtmlControls.HtmlTableRow row, params System.Web.UI.HtmlControls.HtmlTableCell[] cells) {
            foreach (System.Web.UI.HtmlControls.HtmlTableCell cell in cells)
                row.Cells.Add(cell);
            return row;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static System.Web.UI.HtmlControls.HtmlTable @__Table(string id, params System.Web.UI.HtmlControls.HtmlTableRow[] rows) {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            if (id != null)
                @__ctrl.ID = id;
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            @__ctrl.Width = "370px";
            @__ctrl.Align = "center";
            foreach (System.Web.UI.HtmlControls.HtmlTableRow row in rows)
                @__ctrl.Rows.Add(row);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static System.Web.UI.HtmlControls.HtmlTableRow @__TableRow(string id) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            if (id != null)
                @__ctrl.ID = id;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCLabel(string id, string uiPOPKey, string text) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            if (uiPOPKey != null)
                @__ctrl.UIPOPKey = uiPOPKey;
            @__ctrl.Text = text;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static void @__EditStyle(System.Web.UI.WebControls.WebControl @__ctrl, int width) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(width, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Names = new string[] { "Arial" };
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(11, System.Web.UI.WebControls.UnitType.Pixel));
            @__ctrl.BorderColor = System.Drawing.Color.DarkGray;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlRCComboBox(string id) {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = "BrachCode";
            @__EditStyle(@__ctrl, 250);
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlRCTextEdit(string id, string uiPOPKey, int width) {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            if (uiPOPKey != null) {
                @__ctrl.UIPOPKey = uiPOPKey;
                @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            }
            @__EditStyle(@__ctrl, width);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButton(string id, string text, string cssClass, System.EventHandler click) {
            System.Web.UI.WebControls.Button @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            @__ctrl.Style.Add(System.Web.UI.HtmlTextWriterStyle.MarginLeft, "0px");
            if (cssClass != null)
                @__ctrl.CssClass = cssClass;
            @__ctrl.Click += click;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton(string id, string text, string cssClass, System.EventHandler click) {
            System.Web.UI.WebControls.LinkButton @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = text;
            if (cssClass != null)
                @__ctrl.CssClass = cssClass;
            @__ctrl.Click += click;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlviewLoginB2B() {
            this.viewLoginB2B = new System.Web.UI.WebControls.View();
            this.viewLoginB2B.ID = "viewLoginB2B";
            this.lbBrachesTitle = this.@__BuildControlRCLabel("lbBrachesTitle", "BrachCode", "[Branches]");
            this.comboBranches = this.@__BuildControlRCComboBox("comboBranches");
            this.lbUserNameTitle = this.@__BuildControlRCLabel("lbUserNameTitle", "UserName", "[User Name]");
            this.txtLoginID = this.@__BuildControlRCTextEdit("txtLoginID", "UserName", 135);
            this.lbPasswordTitle = this.@__BuildControlRCLabel("lbPasswordTitle", "Password", "[Password]");
            this.txtPassword = this.@__BuildControlRCTextEdit("txtPassword", "Password", 135);
            this.btLogin = this.@__BuildControlButton("btLogin", "[Login]", "button", new System.EventHandler(this.B2BLogin_Click));
            this.lnkbtForgotenPassword = this.@__BuildControlLinkButton("lnkbtForgotenPassword", "[I do not remember my password]", "sifreunut", new System.EventHandler(this.B2BForgotPassword_Click));
            this.trBranches = @__TableRow("trBranches");
            this.tblLogin = @__Table("tblLogin",
                @__Row(this.trBranches, @__Cell("text-align: left; padding-right: 10px", this.lbBrachesTitle), @__Cell("text-align: left;", this.comboBranches)),
                @__Row(@__TableRow(null), @__Cell("padding-top: 4px; text-align: left; padding-right: 10px", this.lbUserNameTitle), @__Cell("padding-top: 4px; text-align: left;", this.txtLoginID)),
                @__Row(@__TableRow(null), @__Cell("text-align: left; padding-top: 4px;", this.lbPasswordTitle), @__Cell("text-align: left; padding-top: 4px;", this.txtPassword)),
                @__Row(@__TableRow(null), @__Cell(null), @__Cell("text-align: left; padding-top: 6px;", this.btLogin)),
                @__Row(@__TableRow(null), @__Cell(null), @__Cell("text-align: left; padding-top: 6px; padding-bottom: 7px;", this.lnkbtForgotenPassword)));
            this.viewLoginB2B.Controls.Add(this.tblLogin);
            return this.viewLoginB2B;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlviewForgottenPassword() {
            this.viewForgottenPassword = new System.Web.UI.WebControls.View();
            this.viewForgottenPassword.ID = "viewForgottenPassword";
            
            this.lbBranchesTitleForgotten = this.@__BuildControlRCLabel("lbBranchesTitleForgotten", "BrachCode", "[Branches]");
            this.comboBranchesForgotten = this.@__BuildControlRCComboBox("comboBranchesForgotten");
            this.lbForgottenUserNameTitle = this.@__BuildControlRCLabel("lbForgottenUserNameTitle", "UserName", "[User Name]");
            this.txtForgottenUserName = this.@__BuildControlRCTextEdit("txtForgottenUserName", "UserName", 135);
            this.btFindForgottenUser = this.@__BuildControlButton("btFindForgottenUser", "[Find]", null, new System.EventHandler(this.B2BSearchUser_Click));
            this.lnkbtBackToLogin = this.@__BuildControlLinkButton("lnkbtBackToLogin", "<<", null, new System.EventHandler(this.B2BBackToLogin_Click));
            this.trBranchesForgotten = @__TableRow("trBranchesForgotten");
            System.Web.UI.HtmlControls.HtmlTableCell backCell = @__Cell("padding-top: 10px; padding-bottom: 7px; text-align: left", this.lnkbtBackToLogin);
            backCell.ColSpan = 2;
            this.Table1 = @__Table("Table1",
                @__Row(this.trBranchesForgotten, @__Cell("text-align: left; padding-right: 10px", this.lbBranchesTitleForgotten), @__Cell("text-align: left;", this.comboBranchesForgotten)),
                @__Row(@__TableRow(null), @__Cell("padding-top: 4px; text-align: left; padding-right: 10px", this.lbForgottenUserNameTitle), @__Cell("padding-top: 4px; text-align: left;", this.txtForgottenUserName)),
                @__Row(@__TableRow(null), @__Cell(null), @__Cell("padding-top: 2px; text-align: left; padding-right: 10px", this.btFindForgottenUser)),
                @__Row(@__TableRow(null), backCell));
            this.pnlSearchForgottenUser = new System.Web.UI.WebControls.Panel();
            this.pnlSearchForgottenUser.ID = "pnlSearchForgottenUser";
            this.pnlSearchForgottenUser.Controls.Add(this.Table1);
            this.viewForgottenPassword.Controls.Add(this.pnlSearchForgottenUser);
            
            this.lbFoundUserNameTitle = this.@__BuildControlRCLabel("lbFoundUserNameTitle", "UserName", "[User Name]");
            this.lbFoundUserName = this.@__BuildControlRCLabel("lbFoundUserName", null, string.Empty);
            this.lbFoundUserName.SkinID = "FWNormal";
            this.lbFoundUserName.Font.Bold = false;
            this.lbHintQuestionTitle = this.@__BuildControlRCLabel("lbHintQuestionTitle", null, "[Hint Question]");
            this.lbHintQuestion = new System.Web.UI.WebControls.Label();
            this.lbHintQuestion.SkinID = "FWNormal";
            this.lbHintQuestion.ApplyStyleSheetSkin(this.Page);
            this.lbHintQuestion.ID = "lbHintQuestion";
            this.lbHintQuestion.Text = "[Hint Question]";
            this.lbHintQuestion.Font.Bold = false;
            this.lblHintAnswerTitle = this.@__BuildControlRCLabel("lblHintAnswerTitle", null, "[Hint Answer]");
            this.txtHintAnswer = this.@__BuildControlRCTextEdit("txtHintAnswer", null, 185);
            this.btSendHintAnswer = this.@__BuildControlButton("btSendHintAnswer", "[Send]", null, new System.EventHandler(this.B2BValidateHintAnswer_Click));
            this.lnkbtBackToSearchUser = this.@__BuildControlLinkButton("lnkbtBackToSearchUser", "<<", null, new System.EventHandler(this.B2BBackToSearchUser_Click));
            System.Web.UI.HtmlControls.HtmlTableCell backSearchCell = @__Cell("padding-top: 10px; padding-bottom: 7px; text-align: left", this.lnkbtBackToSearchUser);
            backSearchCell.ColSpan = 2;
            this.pnlFoundUser = new System.Web.UI.WebControls.Panel();
            this.pnlFoundUser.ID = "pnlFoundUser";
            this.pnlFoundUser.Controls.Add(@__Table(null,
                @__Row(@__TableRow(null), @__Cell("text-align: left;", this.lbFoundUserNameTitle), @__Cell("text-align: left;", this.lbFoundUserName)),
                @__Row(@__TableRow(null), @__Cell("text-align: left; padding-top: 6px;", this.lbHintQuestionTitle), @__Cell("text-align: left; padding-top: 6px;", this.lbHintQuestion)),
                @__Row(@__TableRow(null), @__Cell("text-align: left; padding-top: 6px;", this.lblHintAnswerTitle), @__Cell("text-align: left; padding-top: 6px;", this.txtHintAnswer)),
                @__Row(@__TableRow(null), @__Cell(null), @__Cell("text-align: left; padding-top: 6px;", this.btSendHintAnswer)),
                @__Row(@__TableRow(null), backSearchCell)));
            this.viewForgottenPassword.Controls.Add(this.pnlFoundUser);
            return this.viewForgottenPassword;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlView(string id, System.Web.UI.Control userControl, System.Web.UI.WebControls.LinkButton backButton) {
            System.Web.UI.WebControls.View @__ctrl = new System.Web.UI.WebControls.View();
            @__ctrl.ID = id;
            System.Web.UI.HtmlControls.HtmlTableCell controlCell = @__Cell(null, userControl);
            controlCell.Align = "left";
            System.Web.UI.HtmlControls.HtmlTableCell backCell = @__Cell("padding-top: 10px; padding-bottom: 7px; text-align: left", backButton);
            backCell.ColSpan = 2;
            @__ctrl.Controls.Add(@__Table(null, @__Row(@__TableRow(null), controlCell), @__Row(@__TableRow(null), backCell)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlLoginContent(System.Web.UI.Control @__container) {
            this.mvLogin = new System.Web.UI.WebControls.MultiView();
            this.mvLogin.ID = "mvLogin";
            this.mvLogin.Views.Add(this.@__BuildControlviewLoginB2B());
            this.mvLogin.Views.Add(this.@__BuildControlviewForgottenPassword());
            
            this.ucChangePassword = new global::ASP.nusercontrols_nptemelset_b2b_login_b2bchangepassword_ascx();
            this.ucChangePassword.InitializeAsUserControl(this.Page);
            this.ucChangePassword.ID = "ucChangePassword";
            this.lnkbtBackToEnterHint = this.@__BuildControlLinkButton("lnkbtBackToEnterHint", "<<", null, new System.EventHandler(this.B2BBackToEnterHint_Click));
            this.viewChangePassword = this.@__BuildControlView("viewChangePassword", this.ucChangePassword, this.lnkbtBackToEnterHint);
            this.mvLogin.Views.Add(this.viewChangePassword);

            this.mvLogin.ActiveViewIndex = 0;
            ((System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(this.mvLogin);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.nusercontrols_nptemelset_b2b_login_b2blogin_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.ID = "LangBag";
            @__parser.AddParsedSubObject(this.LangBag);
            this.UPB2BLogin = new System.Web.UI.UpdatePanel();
            this.UPB2BLogin.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlLoginContent));
            this.UPB2BLogin.ID = "UPB2BLogin";
            this.UPB2BLogin.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            @__parser.AddParsedSubObject(this.UPB2BLogin);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
