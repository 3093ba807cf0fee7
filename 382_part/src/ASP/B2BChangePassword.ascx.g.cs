public partial class NUserControls_NPTemelSet_B2B_Login_B2BChangePassword
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblB2BChangePassword;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow rowOldPassword;
    protected global::System.Web.UI.WebControls.TextBox txtOldPassword;
    protected global::System.Web.UI.WebControls.TextBox txtNewPassword;
    protected global::System.Web.UI.WebControls.TextBox txtNewPasswordRetype;
    protected global::System.Web.UI.WebControls.TextBox txtHintQuestion;
    protected global::System.Web.UI.WebControls.TextBox txtHintAnswer;
    protected global::System.Web.UI.WebControls.Button btChangePassword;
}

namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/B2B/Login/B2BChangePassword.ascx (no markup ships):
    /// the table tblB2BChangePassword with the old password row (rowOldPassword, hidden in hint-question
    /// mode), new password, its retype, hint question and answer, and the change button.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_login_b2bchangepassword_ascx : global::NUserControls_NPTemelSet_B2B_Login_B2BChangePassword
    {
        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_login_b2bchangepassword_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Login/B2BChangePassword.ascx";
            if ((global::ASP.nusercontrols_nptemelset_b2b_login_b2bchangepassword_ascx.__initialized == false))
            {
                global::ASP.nusercontrols_nptemelset_b2b_login_b2bchangepassword_ascx.__initialized = true;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControlTextBox(string id, bool password)
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            if (password)
                @__ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.Password;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlRow(string id, string caption, global::System.Web.UI.Control editor)
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            if (id != null)
                @__ctrl.ID = id;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell;
            @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__cell.InnerText = caption;
            @__ctrl.Cells.Add(@__cell);
            @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__cell.Controls.Add(editor);
            @__ctrl.Cells.Add(@__cell);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblB2BChangePassword()
        {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblB2BChangePassword = @__ctrl;
            @__ctrl.ID = "tblB2BChangePassword";
            this.txtOldPassword = this.__BuildControlTextBox("txtOldPassword", true);
            this.rowOldPassword = this.__BuildControlRow("rowOldPassword", "Eski Şifre", this.txtOldPassword);
            @__ctrl.Rows.Add(this.rowOldPassword);
            this.txtNewPassword = this.__BuildControlTextBox("txtNewPassword", true);
            @__ctrl.Rows.Add(this.__BuildControlRow(null, "Yeni Şifre", this.txtNewPassword));
            this.txtNewPasswordRetype = this.__BuildControlTextBox("txtNewPasswordRetype", true);
            @__ctrl.Rows.Add(this.__BuildControlRow(null, "Yeni Şifre (Tekrar)", this.txtNewPasswordRetype));
            this.txtHintQuestion = this.__BuildControlTextBox("txtHintQuestion", false);
            @__ctrl.Rows.Add(this.__BuildControlRow(null, "Gizli Soru", this.txtHintQuestion));
            this.txtHintAnswer = this.__BuildControlTextBox("txtHintAnswer", false);
            @__ctrl.Rows.Add(this.__BuildControlRow(null, "Gizli Cevap", this.txtHintAnswer));
            global::System.Web.UI.WebControls.Button @__button;
            @__button = new global::System.Web.UI.WebControls.Button();
            this.btChangePassword = @__button;
            @__button.ApplyStyleSheetSkin(this.Page);
            @__button.ID = "btChangePassword";
            @__button.Click += new global::System.EventHandler(this.B2BChangePassword_Click);
            @__ctrl.Rows.Add(this.__BuildControlRow(null, string.Empty, @__button));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_b2b_login_b2bchangepassword_ascx @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__bag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag = @__bag;
            @__bag.ID = "LangBag";
            @__parser.AddParsedSubObject(@__bag);
            @__parser.AddParsedSubObject(this.__BuildControltblB2BChangePassword());
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
