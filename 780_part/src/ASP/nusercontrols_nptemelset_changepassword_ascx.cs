namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPTemelset/ChangePassword.ascx: the password change form
    /// whose code-behind is ChangePasswordASCX. It builds the controls the code-behind declares, in one
    /// table: the banner, the old password with its required validator, the new password pair, the
    /// warnings panel and the OK button, which runs ChangePass.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_changepassword_ascx : global::ChangePasswordASCX {
        
        // The old password validator and the OK button share this group, so only this form's
        // fields are validated when the button posts back.
        private const string ValidationGroupName = "ChangePass";
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_changepassword_ascx() {
            // Relative paths inside this control are resolved against the .ascx location rather
            // than against the page that hosts it.
            ((global::System.Web.UI.TemplateControl)(this)).AppRelativeVirtualPath = "~/NUserControls/NPTemelset/ChangePassword.ascx";
        }
        
        /// <summary>
        /// The profile is read from the context on each access and is not cached. The cast throws
        /// if the configured profile is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// The cast throws unless the running application instance is the Global.asax class.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRcLangBagExt() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt = @__ctrl;
            @__ctrl.ID = "RcLangBagExt";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControlimglogo() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.imglogo = @__ctrl;
            // The page's stylesheet theme is applied first, so the properties set below override
            // what the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imglogo";
            // "~/" resolves against the application root, not against this control's folder.
            @__ctrl.ImageUrl = "~/NImages/redcode_logo.gif";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCOldPassLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCOldPassLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCOldPassLbl";
            @__ctrl.Text = "Eski Şifre";
            // The label and the text box below share the key "OldPassword". The new password label
            // shares "NewPassword" with RCConfirmPass.
            @__ctrl.UIPOPKey = "OldPassword";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlRCOldPassTxt() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCOldPassTxt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCOldPassTxt";
            @__ctrl.PasswordMode = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "textbox";
            @__ctrl.UIPOPKey = "OldPassword";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlrfvOldPassword() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.rfvOldPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rfvOldPassword";
            // This must equal the text box ID set above. Both sit in this control's table, which
            // is not a naming container, so the lookup finds the text box.
            @__ctrl.ControlToValidate = "RCOldPassTxt";
            @__ctrl.ValidationGroup = ValidationGroupName;
            // Only an asterisk appears beside the empty field. No error message is set for a
            // summary to show.
            @__ctrl.Text = "*";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCNewPassLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCNewPassLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCNewPassLbl";
            @__ctrl.Text = "Yeni Şifre";
            @__ctrl.UIPOPKey = "NewPassword";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCConfirmPassword @__BuildControlRCConfirmPass() {
            global::Dorlevel.WEB.UI.Common.RCConfirmPassword @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCConfirmPassword();
            this.RCConfirmPass = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCConfirmPass";
            @__ctrl.UIPOPKey = "NewPassword";
            // This is the same group as the old password validator, so both are checked on the
            // same OK click.
            @__ctrl.ValidationGroup = ValidationGroupName;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPnlWarning() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.PnlWarning = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PnlWarning";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlRCOkBtn() {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.RCOkBtn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCOkBtn";
            @__ctrl.Text = "Tamam";
            @__ctrl.CssClass = "button";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("ValidationGroup", ValidationGroupName);
            // ChangePass is declared in ChangePasswordASCX. It is attached on every request,
            // because this builder runs each time the tree is built.
            @__ctrl.Click += this.ChangePass;
            return @__ctrl;
        }
        
        /// <summary>
        /// One row of MainTable: a caption cell and a value cell, or a single cell across both
        /// columns when caption is null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlRow(global::System.Web.UI.Control caption, string align, params global::System.Web.UI.Control[] values) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            // The caption cell is added only when there is a caption, so the value cell is then
            // the first cell.
            if ((caption != null)) {
                global::System.Web.UI.HtmlControls.HtmlTableCell @__captionCell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
                @__captionCell.Attributes["style"] = "text-align: left; height: 25px";
                @__captionCell.Controls.Add(caption);
                @__row.Cells.Add(@__captionCell);
            }
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // A row without a caption spans both columns, so the logo, warnings and button rows
            // line up with the two-column rows.
            if ((caption == null)) {
                @__cell.ColSpan = 2;
            }
            // A null alignment leaves the cell's alignment unset, so it keeps the table default.
            if ((align != null)) {
                @__cell.Align = align;
            }
            // Values go into the one cell in argument order. For example, the old password row
            // holds the text box and then the asterisk. An empty list leaves the cell empty.
            for (int i = 0; (i < values.Length); i++) {
                @__cell.Controls.Add(values[i]);
            }
            @__row.Cells.Add(@__cell);
            return @__row;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControlMainTable() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            // The field is set before any row is added, so it already refers to this table while
            // the rows are built.
            this.MainTable = @__ctrl;
            @__ctrl.ID = "MainTable";
            @__ctrl.CellPadding = 2;
            @__ctrl.CellSpacing = 0;
            @__ctrl.Border = 0;
            // Row order is logo, old password, new password pair, warnings, then button. Each row
            // except the warnings sets its own alignment.
            @__ctrl.Rows.Add(this.@__BuildControlRow(null, "center", this.@__BuildControlimglogo()));
            @__ctrl.Rows.Add(this.@__BuildControlRow(this.@__BuildControlRCOldPassLbl(), "left", this.@__BuildControlRCOldPassTxt(), this.@__BuildControlrfvOldPassword()));
            @__ctrl.Rows.Add(this.@__BuildControlRow(this.@__BuildControlRCNewPassLbl(), "left", this.@__BuildControlRCConfirmPass()));
            @__ctrl.Rows.Add(this.@__BuildControlRow(null, null, this.@__BuildControlPnlWarning()));
            @__ctrl.Rows.Add(this.@__BuildControlRow(null, "right", this.@__BuildControlRCOkBtn()));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_changepassword_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The language bag comes first, so it is created before the controls it translates.
            @__parser.AddParsedSubObject(this.@__BuildControlRcLangBagExt());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlMainTable());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
