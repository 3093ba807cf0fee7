/*
 * Builds the login master page's entire control tree in code rather than from markup:
 * FrameworkInitialize assembles the html, head and body, and the body holds a form containing a
 * script manager and an update panel. The panel's template, BuildTopPanelContent, fills in the
 * login table and a hidden change-password panel, and assigns the protected and public control
 * fields as it goes. Those fields therefore stay null until the panel instantiates its template.
 * Small factory helpers give each caption, combo box, text box and image button a shared set of
 * skin, font and ID settings, and CreatePlaceHolder lets content pages replace the two registered
 * placeholders.
 */
using System;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public delegate void MasterPageButtonClickHandler(object sender, System.EventArgs e);

public partial class NMasterPages_Login : System.Web.UI.MasterPage
{
    /// <summary>
    /// Markup that closes the current table cell and opens the next cell in the same row; this
    /// variant left-aligns the new cell and is used between a caption and its combo box.
    /// </summary>
    private const string CellToAlignedCell = "\r\n                                                        </td>\r\n                                                        <td align=\"left\">\r\n                                                            ";
    /// <summary>
    /// Same as CellToAlignedCell but opens a plain cell; it is used between a caption and its text
    /// box.
    /// </summary>
    private const string CellToCell = "\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ";
    /// <summary>
    /// Closes a row of the login table and opens the caption cell of the next one.
    /// </summary>
    private const string RowToRow = "\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td style=\"text-align: left; height: 25px\">\r\n                                                            ";

    protected ContentPlaceHolder head;
    protected HtmlForm form1;
    protected UpdatePanel RcPnlTop;
    protected Panel Pnllogin;
    protected Dorlevel.WEB.UI.RCLabel rclLanguage;
    protected Dorlevel.WEB.UI.Editors.RCComboBox rcCmbLanguage;
    protected Dorlevel.WEB.UI.RCLabel rclCompany;
    protected Dorlevel.WEB.UI.Editors.RCComboBox rcCmbCompany;
    public ContentPlaceHolder cphCustom1;
    protected Dorlevel.WEB.UI.RCLabel rclUserName;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcTxtUserName;
    protected Dorlevel.WEB.UI.RCLabel rclPassword;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcTxtPassword;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox rcChbCookie;
    protected RequiredFieldValidator UserNameRequired;
    protected Dorlevel.WEB.UI.Common.RCImgButton rcDelBtn;
    protected Dorlevel.WEB.UI.Common.RCImgButton rcOkBtn;
    public Panel PnlChangePass;
    protected ASP.nusercontrols_nptemelset_changepassword_ascx ChgPass;

    public NMasterPages_Login()
    {
        // Registers the placeholder IDs that content pages may target; CreatePlaceHolder later
        // looks up each content page's template by the placeholder's ID.
        ContentPlaceHolders.Add("head");
        ContentPlaceHolders.Add("cphcustom1");
    }

    protected override void FrameworkInitialize()
    {
        // The children are appended in the order they render, so literal markup and controls must
        // stay interleaved exactly as shown to produce valid HTML.
        base.FrameworkInitialize();

        Controls.Add(new LiteralControl("\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
        Controls.Add(BuildHead());
        Controls.Add(new LiteralControl("\r\n"));
        Controls.Add(BuildBody());
        Controls.Add(new LiteralControl("\r\n</html>\r\n"));
    }

    private HtmlHead BuildHead()
    {
        HtmlHead pageHead = new HtmlHead("head");

        HtmlTitle title = new HtmlTitle();
        title.Text = "Untitled Page";
        pageHead.Controls.Add(title);

        // The head placeholder sits between the title and the icon link, so head content from a
        // content page renders at that spot.
        head = CreatePlaceHolder("head", "\r\n    ");
        pageHead.Controls.Add(head);

        HtmlLink icon = new HtmlLink();
        icon.Attributes["rel"] = "shortcut icon";
        icon.Href = "~/NImages/favicon.ico";
        pageHead.Controls.Add(icon);

        return pageHead;
    }

    private HtmlGenericControl BuildBody()
    {
        HtmlGenericControl body = new HtmlGenericControl("body");
        body.Attributes["style"] = "background-color: #fff; font-size: 11px;";
        body.Controls.Add(new LiteralControl("\r\n    "));

        form1 = new HtmlForm();
        form1.ID = "form1";
        // Pressing Enter in the form triggers rcDelBtn, not rcOkBtn; the ID must match the one
        // given in BuildLoginPanel.
        form1.DefaultButton = "rcDelBtn";
        form1.Controls.Add(new LiteralControl("\r\n    <div>\r\n        "));

        // The update panel and the pages' script calls need the page's script manager, and it must
        // come before the panel.
        ScriptManager scriptManager = new ScriptManager();
        scriptManager.ID = "ScriptManager1";
        form1.Controls.Add(scriptManager);

        RcPnlTop = new UpdatePanel();
        // The update panel calls BuildTopPanelContent when it instantiates its template, and only
        // then are the login controls created.
        RcPnlTop.ContentTemplate = new CompiledTemplateBuilder(BuildTopPanelContent);
        RcPnlTop.ID = "RcPnlTop";
        // The panel re-renders on every postback, including the partial ones raised by the
        // AutoPostBack combo boxes.
        RcPnlTop.UpdateMode = UpdatePanelUpdateMode.Always;
        form1.Controls.Add(RcPnlTop);

        form1.Controls.Add(new LiteralControl("\r\n    </div>\r\n    "));

        body.Controls.Add(form1);
        body.Controls.Add(new LiteralControl("\r\n"));
        return body;
    }

    private void BuildTopPanelContent(Control container)
    {
        container.Controls.Add(new LiteralControl("\r\n                <table cellpadding=\"0\" cellspacing=\"0\" border=\"0\" align=\"center\">\r\n                    <tr>\r\n                        <td>\r\n                            "));
        // The login panel and the change-password panel share one table cell; only their Visible
        // flags decide which one shows.
        container.Controls.Add(BuildLoginPanel());
        container.Controls.Add(new LiteralControl("\r\n                            "));
        container.Controls.Add(BuildChangePasswordPanel());
        container.Controls.Add(new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            "));
    }

    private Panel BuildLoginPanel()
    {
        Pnllogin = new Panel();
        // Ties the panel to this master page, so URLs and resources in its children are resolved
        // relative to the master page rather than the content page.
        Pnllogin.TemplateControl = this;
        Pnllogin.ApplyStyleSheetSkin(Page);
        Pnllogin.ID = "Pnllogin";
        Pnllogin.Controls.Add(new LiteralControl("\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td style=\"text-align: left; height: 25px\">\r\n                                                            "));

        rclLanguage = CreateCaption("rclLanguage", null, "Language");
        Pnllogin.Controls.Add(rclLanguage);
        Pnllogin.Controls.Add(new LiteralControl(CellToAlignedCell));

        rcCmbLanguage = CreateCombo("rcCmbLanguage", "Language");
        rcCmbLanguage.SelectedIndexChanged += rcCmbLanguage_SelectedIndexChanged;
        Pnllogin.Controls.Add(rcCmbLanguage);
        Pnllogin.Controls.Add(new LiteralControl(RowToRow));

        rclCompany = CreateCaption("rclCompany", null, "Company");
        Pnllogin.Controls.Add(rclCompany);
        Pnllogin.Controls.Add(new LiteralControl(CellToAlignedCell));

        rcCmbCompany = CreateCombo("rcCmbCompany", "Company");
        rcCmbCompany.Width = Unit.Pixel(140);
        rcCmbCompany.SelectedIndexChanged += rcCmbCompany_SelectedIndexChanged;
        Pnllogin.Controls.Add(rcCmbCompany);
        Pnllogin.Controls.Add(new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    "));

        // Content pages can insert extra table rows here, between the company row and the user
        // name row; it falls back to whitespace when they supply nothing.
        cphCustom1 = CreatePlaceHolder("cphCustom1", "\r\n                                                    ");
        Pnllogin.Controls.Add(cphCustom1);
        Pnllogin.Controls.Add(new LiteralControl("\r\n                                                    <tr>\r\n                                                        <td style=\"text-align: left; height: 25px\">\r\n                                                            "));

        rclUserName = CreateCaption("rclUserName", null, "UserName");
        Pnllogin.Controls.Add(rclUserName);
        Pnllogin.Controls.Add(new LiteralControl(CellToCell));

        rcTxtUserName = CreateTextEdit("rcTxtUserName", "UserName", false);
        Pnllogin.Controls.Add(rcTxtUserName);
        Pnllogin.Controls.Add(new LiteralControl(RowToRow));

        // This is the only caption given fixed text; the others get null, which leaves their Text
        // unset so they carry only their UI key.
        rclPassword = CreateCaption("rclPassword", "Şifre", "PassWord");
        Pnllogin.Controls.Add(rclPassword);
        Pnllogin.Controls.Add(new LiteralControl(CellToCell));

        rcTxtPassword = CreateTextEdit("rcTxtPassword", "PassWord", true);
        Pnllogin.Controls.Add(rcTxtPassword);
        // Turns the next row's first cell into one spanning two columns, so the checkbox and the
        // validator share a full-width row.
        Pnllogin.Controls.Add(new LiteralControl(RowToRow.Replace("<td style=\"text-align: left; height: 25px\">", "<td colspan=\"2\">")));

        rcChbCookie = new Dorlevel.WEB.UI.Editors.RCCheckBox();
        rcChbCookie.ApplyStyleSheetSkin(Page);
        rcChbCookie.ID = "rcChbCookie";
        rcChbCookie.Width = Unit.Pixel(150);
        rcChbCookie.UIPOPKey = "LoginCookie";
        // The checkbox starts ticked each time the tree is built.
        rcChbCookie.Checked = true;
        rcChbCookie.ShowText = true;
        rcChbCookie.BorderWidth = Unit.Pixel(0);
        rcChbCookie.CssClass = "checkBoxText noborder";
        Pnllogin.Controls.Add(rcChbCookie);

        UserNameRequired = new RequiredFieldValidator();
        UserNameRequired.ApplyStyleSheetSkin(Page);
        UserNameRequired.ID = "UserNameRequired";
        // Resolved by ID within the validator's naming container, so the user name box must keep
        // this ID and stay in the same container.
        UserNameRequired.ControlToValidate = "rcTxtUserName";
        UserNameRequired.ErrorMessage = "Net ile başlayan kullanıcılar tercih edilmektedir";
        UserNameRequired.ToolTip = "Net ile başlayan kullanıcılar tercih edilmektedir";
        // The group name matches the one CreateButton sets on both image buttons, which ties this
        // check to those buttons.
        UserNameRequired.ValidationGroup = "Login1";
        UserNameRequired.Text = "*";
        Pnllogin.Controls.Add(UserNameRequired);
        Pnllogin.Controls.Add(new LiteralControl(RowToRow));

        // The access key matches the bracketed letter in the button text; the tooltip is left
        // empty, unlike rcOkBtn's.
        rcDelBtn = CreateButton("rcDelBtn", "T", "[T]emizle, giriş yap", "", "~/NImages/NButtons/clearAndLogin.png");
        rcDelBtn.Click += rcDelBtn_Click;
        Pnllogin.Controls.Add(rcDelBtn);
        Pnllogin.Controls.Add(new LiteralControl("\r\n                                                        </td>\r\n                                                        <td align=\"right\">\r\n                                                            "));

        rcOkBtn = CreateButton("rcOkBtn", "E", "[E]kle, giriş yap", "Mevcut giriş bilgilerini korur, yeni bilgileri listeye ekleyip giriş yaparak, aynı anda birden çok şirket üzerinde işlem yapılmasına olanak sağlar.", "~/NImages/NButtons/addAndLogin.png");
        // The command name is set only on rcOkBtn, so a command handler can tell it apart from
        // rcDelBtn.
        rcOkBtn.CommandName = "Login";
        rcOkBtn.Click += rcOkBtn_Click;
        Pnllogin.Controls.Add(rcOkBtn);
        Pnllogin.Controls.Add(new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            "));

        return Pnllogin;
    }

    private Panel BuildChangePasswordPanel()
    {
        PnlChangePass = new Panel();
        PnlChangePass.TemplateControl = this;
        PnlChangePass.ApplyStyleSheetSkin(Page);
        PnlChangePass.ID = "PnlChangePass";
        // Hidden at first; invisible controls render nothing, so only the login table shows until
        // this flag is switched.
        PnlChangePass.Visible = false;
        PnlChangePass.Controls.Add(new LiteralControl("\r\n                                <table cellpadding=\"0\" cellspacing=\"0\" border=\"0\" align=\"center\">\r\n                                    <tr>\r\n                                        <td>\r\n                                            "));

        ChgPass = new ASP.nusercontrols_nptemelset_changepassword_ascx();
        // The user control is created with new instead of being loaded from its file, so it has to
        // be initialized against the page before it can build its own children.
        ChgPass.InitializeAsUserControl(Page);
        ChgPass.ID = "ChgPass";
        PnlChangePass.Controls.Add(ChgPass);

        PnlChangePass.Controls.Add(new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            "));
        return PnlChangePass;
    }

    /// <summary>
    /// When a content page supplies a template for this ID, the template is instantiated inside the
    /// holder. Otherwise, including when ContentTemplates is null, the holder gets only the default
    /// literal text.
    /// </summary>
    private ContentPlaceHolder CreatePlaceHolder(string id, string defaultContent)
    {
        ContentPlaceHolder holder = new ContentPlaceHolder();
        holder.ID = id;

        ITemplate template = null;
        if (ContentTemplates != null)
        {
            template = (ITemplate)ContentTemplates[id];
        }

        if (template != null)
            template.InstantiateIn(holder);
        else
            holder.Controls.Add(new LiteralControl(defaultContent));

        return holder;
    }

    private static void SetFont(WebControl control)
    {
        // RGB 51,51,51 is a dark grey (#333333); every caption, combo and text box gets 11px Arial
        // in it.
        control.ForeColor = Color.FromArgb(51, 51, 51);
        control.Font.Names = new string[] { "Arial" };
        control.Font.Size = new FontUnit(Unit.Pixel(11));
    }

    private Dorlevel.WEB.UI.RCLabel CreateCaption(string id, string text, string uiKey)
    {
        Dorlevel.WEB.UI.RCLabel label = new Dorlevel.WEB.UI.RCLabel();
        label.ApplyStyleSheetSkin(Page);
        label.ID = id;
        if (text != null)
        {
            label.Text = text;
        }
        label.UIPOPKey = uiKey;
        SetFont(label);
        // Bold is applied after SetFont so that it adds to the shared font instead of being
        // replaced by it.
        label.Font.Bold = true;
        return label;
    }

    private Dorlevel.WEB.UI.Editors.RCComboBox CreateCombo(string id, string uiKey)
    {
        Dorlevel.WEB.UI.Editors.RCComboBox combo = new Dorlevel.WEB.UI.Editors.RCComboBox();
        combo.ApplyStyleSheetSkin(Page);
        combo.ID = id;
        // Changing the selection posts back right away, and the enclosing update panel refreshes
        // as a result.
        combo.AutoPostBack = true;
        SetFont(combo);
        combo.UIPOPKey = uiKey;
        return combo;
    }

    private Dorlevel.WEB.UI.Editors.RCTextEdit CreateTextEdit(string id, string uiKey, bool isPassword)
    {
        Dorlevel.WEB.UI.Editors.RCTextEdit edit = new Dorlevel.WEB.UI.Editors.RCTextEdit();
        edit.ApplyStyleSheetSkin(Page);
        edit.ID = id;
        if (isPassword)
        {
            // Password boxes also get bold text; both kinds of box are fixed at 140px and use the
            // textbox CSS class.
            edit.PasswordMode = true;
            edit.Font.Bold = true;
        }
        edit.Width = Unit.Pixel(140);
        SetFont(edit);
        edit.BorderWidth = Unit.Pixel(1);
        edit.CssClass = "textbox";
        edit.UIPOPKey = uiKey;
        return edit;
    }

    private Dorlevel.WEB.UI.Common.RCImgButton CreateButton(string id, string accessKey, string text, string toolTip, string imageUrl)
    {
        Dorlevel.WEB.UI.Common.RCImgButton button = new Dorlevel.WEB.UI.Common.RCImgButton();
        button.ApplyStyleSheetSkin(Page);
        button.ID = id;
        button.AccessKey = accessKey;
        button.Text = text;
        button.ToolTip = toolTip;
        button.CssClass = "button";
        ((IAttributeAccessor)button).SetAttribute("ValidationGroup", "Login1");
        button.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
        // The Custom button type draws its image from CustomImageURL, which is why both image
        // paths are passed in by BuildLoginPanel.
        button.CustomImageURL = imageUrl;
        return button;
    }
}
