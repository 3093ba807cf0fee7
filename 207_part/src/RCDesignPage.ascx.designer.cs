using System;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;

public partial class NUserControls_NPTemelSet_Design_RCDesignPage
{
    #region KONTROLLER

    protected HtmlInputHidden MagicControl;

    protected UpdatePanel UpdatePanelControls;
    protected System.Web.UI.WebControls.Panel Panel2;
    protected RCImgButton Program;
    protected RCImgButton Label;
    protected RCImgButton Script;
    protected RCImgButton SQL;
    protected RCImgButton Açıklama;
    protected RCImgButton Calculate;
    protected RCImgButton Picture;
    protected DropDownList ddlDocumentPart;

    protected UpdatePanel UpdatePanelBody;
    protected System.Web.UI.WebControls.Label Lbl1;
    protected System.Web.UI.WebControls.Panel DesignPanelTop;
    protected System.Web.UI.WebControls.Label Lbl2;
    protected System.Web.UI.WebControls.Panel DesignPanel;
    protected System.Web.UI.WebControls.Label Lbl3;
    protected System.Web.UI.WebControls.Panel DesignPanelFooter;
    protected System.Web.UI.WebControls.TextBox tbSelectControl;
    protected Button btnSelect;
    protected System.Web.UI.WebControls.TextBox tbPosition;
    protected Button btnPosition;

    protected UpdatePanel UpdatePanelProperties;
    protected Button btnSet;
    protected DropDownList ddlSelection;
    protected Button btnDelete;
    protected Button btnDeleteAll;
    protected Button btnTest;
    protected ASP.nusercontrols_nptemelset_design_propertygridcontrol_ascx PG;

    protected Button btnSavePage;
    protected System.Web.UI.WebControls.TextBox TextBox1;
    protected RCLabel lblDesignInfo;
    protected RCMultiLineEdit txtDesignInfo;

    #endregion

    #region SAYFA DÜZENI

    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        BuildControlTree();
    }

    private void BuildControlTree()
    {
        MagicControl = new HtmlInputHidden();
        MagicControl.ID = "MagicControl";
        MagicControl.Attributes["style"] = "width: 800px;";
        Controls.Add(MagicControl);

        Controls.Add(new LiteralControl("\r\n<table>\r\n    <tr>\r\n        <td valign=\"top\">\r\n            "));

        UpdatePanelControls = new UpdatePanel();
        UpdatePanelControls.ID = "UpdatePanelControls";
        UpdatePanelControls.UpdateMode = UpdatePanelUpdateMode.Conditional;
        BuildToolBox(UpdatePanelControls.ContentTemplateContainer);
        Controls.Add(UpdatePanelControls);

        Controls.Add(new LiteralControl("\r\n        </td>\r\n        <td valign=\"top\">\r\n            "));

        UpdatePanelBody = new UpdatePanel();
        UpdatePanelBody.ID = "UpdatePanelBody";
        UpdatePanelBody.UpdateMode = UpdatePanelUpdateMode.Conditional;
        BuildDesignArea(UpdatePanelBody.ContentTemplateContainer);
        Controls.Add(UpdatePanelBody);

        Controls.Add(new LiteralControl("\r\n        </td>\r\n        <td valign=\"top\" style=\"width: 260px;  text-align:left\" class=\"mainBorder\">\r\n            "));

        UpdatePanelProperties = new UpdatePanel();
        UpdatePanelProperties.ID = "UpdatePanelProperties";
        UpdatePanelProperties.UpdateMode = UpdatePanelUpdateMode.Conditional;
        BuildPropertyArea(UpdatePanelProperties.ContentTemplateContainer);
        Controls.Add(UpdatePanelProperties);

        Controls.Add(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n\r\n<script type=\"text/javascript\">\r\n        Sys.Application.add_load(MagicControlInitialize);\r\n</script>\r\n\r\n"));

        btnSavePage = new Button();
        btnSavePage.ID = "btnSavePage";
        btnSavePage.Attributes["style"] = "position: relative";
        btnSavePage.Text = "SavePage";
        btnSavePage.Visible = false;
        btnSavePage.Click += new EventHandler(btnSavePage_Click);
        Controls.Add(btnSavePage);

        Controls.Add(new LiteralControl("\r\n"));

        TextBox1 = new System.Web.UI.WebControls.TextBox();
        TextBox1.ID = "TextBox1";
        TextBox1.Visible = false;
        Controls.Add(TextBox1);

        Controls.Add(new LiteralControl("\r\n\r\n<table>\r\n    <tr>\r\n        <td>\r\n            "));

        lblDesignInfo = new RCLabel();
        lblDesignInfo.ID = "lblDesignInfo";
        lblDesignInfo.UIPOPKey = "Supplemental.DesignInfo";
        lblDesignInfo.Visible = false;
        Controls.Add(lblDesignInfo);

        Controls.Add(new LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));

        txtDesignInfo = new RCMultiLineEdit();
        txtDesignInfo.ID = "txtDesignInfo";
        txtDesignInfo.Attributes["style"] = "display: none";
        Controls.Add(txtDesignInfo);

        Controls.Add(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
    }

    private void BuildToolBox(Control container)
    {
        Panel2 = new System.Web.UI.WebControls.Panel();
        Panel2.ID = "Panel2";
        Panel2.HorizontalAlign = HorizontalAlign.Center;

        Program = CreateToolButton("Program", "Program", "~/NImages/Design/Program.png", Program_Click);
        Label = CreateToolButton("Label", "Başlık", "~/NImages/Design/Label.png", Label_Click);
        Script = CreateToolButton("Script", "Script", "~/NImages/Design/Script.png", Script_Click);
        SQL = CreateToolButton("SQL", "SQL", "~/NImages/Design/Sql.png", SQL_Click);
        Açıklama = CreateToolButton("Açıklama", "Açıklama", "~/NImages/Design/Comment.png", Açıklama_Click);
        Calculate = CreateToolButton("Calculate", "Hesap", "~/NImages/Design/Calculate.png", Calculate_Click);
        Picture = CreateToolButton("Picture", "Resim", "~/NImages/Design/Picture.png", Picture_Click);

        Panel2.Controls.Add(new LiteralControl("\r\n<table>\r\n"));
        foreach (RCImgButton button in new RCImgButton[] { Program, Label, Script, SQL, Açıklama, Calculate, Picture })
        {
            Panel2.Controls.Add(new LiteralControl("    <tr>\r\n        <td>\r\n            "));
            Panel2.Controls.Add(button);
            Panel2.Controls.Add(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n"));
        }
        Panel2.Controls.Add(new LiteralControl("</table>\r\n"));
        container.Controls.Add(Panel2);

        container.Controls.Add(new LiteralControl("\r\n<label style=\"background-color: Silver; display: none\">\r\n    Eklenecek Kısım</label>\r\n<br />\r\n"));

        ddlDocumentPart = new DropDownList();
        ddlDocumentPart.ID = "ddlDocumentPart";
        ddlDocumentPart.Width = Unit.Pixel(78);
        ddlDocumentPart.Attributes["style"] = "display: none";
        ListItem topItem = new ListItem("Üst", "DesignPanelTop");
        topItem.Selected = true;
        ddlDocumentPart.Items.Add(topItem);
        ddlDocumentPart.Items.Add(new ListItem("Kalem", "DesignPanel"));
        ddlDocumentPart.Items.Add(new ListItem("Alt", "DesignPanelFooter"));
        container.Controls.Add(ddlDocumentPart);

        container.Controls.Add(new LiteralControl("\r\n<br />\r\n<button onclick=\"a();\" style=\"visibility: hidden\">\r\n</button>\r\n&nbsp;\r\n"));
    }

    private void BuildDesignArea(Control container)
    {
        Lbl1 = CreateHeaderLabel("Lbl1", "Üst Bilgiler");
        container.Controls.Add(Lbl1);
        DesignPanelTop = CreateDesignPanel("DesignPanelTop");
        container.Controls.Add(DesignPanelTop);

        container.Controls.Add(new LiteralControl("\r\n<hr />\r\n"));

        Lbl2 = CreateHeaderLabel("Lbl2", "Kalem Bilgileri");
        container.Controls.Add(Lbl2);
        DesignPanel = CreateDesignPanel("DesignPanel");
        container.Controls.Add(DesignPanel);

        container.Controls.Add(new LiteralControl("\r\n<hr />\r\n"));

        Lbl3 = CreateHeaderLabel("Lbl3", "Alt Bilgiler");
        container.Controls.Add(Lbl3);
        DesignPanelFooter = CreateDesignPanel("DesignPanelFooter");
        container.Controls.Add(DesignPanelFooter);

        tbSelectControl = CreateHiddenTextBox("tbSelectControl");
        container.Controls.Add(tbSelectControl);
        btnSelect = CreateHiddenButton("btnSelect", "Button");
        container.Controls.Add(btnSelect);
        tbPosition = CreateHiddenTextBox("tbPosition");
        container.Controls.Add(tbPosition);
        btnPosition = CreateHiddenButton("btnPosition", "Button");
        container.Controls.Add(btnPosition);
    }

    private void BuildPropertyArea(Control container)
    {
        btnSet = CreateHiddenButton("btnSet", "Set");
        btnSet.Visible = true;
        btnSet.Click += new EventHandler(btnSet_Click);
        container.Controls.Add(btnSet);

        ddlSelection = new DropDownList();
        ddlSelection.ID = "ddlSelection";
        ddlSelection.AutoPostBack = true;
        ddlSelection.Visible = false;
        container.Controls.Add(ddlSelection);

        btnDelete = new Button();
        btnDelete.ID = "btnDelete";
        btnDelete.Text = "Delete Control";
        btnDelete.Visible = false;
        btnDelete.Click += new EventHandler(btnDelete_Click);
        container.Controls.Add(btnDelete);

        btnDeleteAll = new Button();
        btnDeleteAll.ID = "btnDeleteAll";
        btnDeleteAll.Text = "Delete All";
        btnDeleteAll.Visible = false;
        btnDeleteAll.Click += new EventHandler(btnDeleteAll_Click);
        container.Controls.Add(btnDeleteAll);

        btnTest = CreateHiddenButton("btnTest", "test");
        container.Controls.Add(btnTest);

        PG = new ASP.nusercontrols_nptemelset_design_propertygridcontrol_ascx();
        PG.InitializeAsUserControl(Page);
        PG.ID = "PG";
        container.Controls.Add(PG);
    }

    private RCImgButton CreateToolButton(string id, string toolTip, string imageUrl, Infragistics.WebUI.WebDataInput.ClickHandler click)
    {
        RCImgButton button = new RCImgButton();
        button.SkinID = "designToolBox";
        button.ApplyStyleSheetSkin(Page);
        button.ID = id;
        button.ToolTip = toolTip;
        button.ButtonType = RCImgButtonType.Custom;
        button.CustomImageURL = imageUrl;
        button.Click += click;
        return button;
    }

    private System.Web.UI.WebControls.Label CreateHeaderLabel(string id, string text)
    {
        System.Web.UI.WebControls.Label header = new System.Web.UI.WebControls.Label();
        header.ID = id;
        header.Text = text;
        header.CssClass = "designHeader2";
        header.Width = Unit.Pixel(545);
        return header;
    }

    private System.Web.UI.WebControls.Panel CreateDesignPanel(string id)
    {
        System.Web.UI.WebControls.Panel panel = new System.Web.UI.WebControls.Panel();
        panel.ID = id;
        panel.BackImageUrl = "~/NImages/Design/grid2.jpg";
        panel.Height = Unit.Pixel(162);
        panel.Width = Unit.Pixel(550);
        panel.BorderStyle = BorderStyle.Groove;
        panel.BorderColor = Color.Black;
        return panel;
    }

    private System.Web.UI.WebControls.TextBox CreateHiddenTextBox(string id)
    {
        System.Web.UI.WebControls.TextBox textBox = new System.Web.UI.WebControls.TextBox();
        textBox.ID = id;
        textBox.Attributes["style"] = "display: none";
        return textBox;
    }

    private Button CreateHiddenButton(string id, string text)
    {
        Button button = new Button();
        button.ID = id;
        button.Text = text;
        button.Attributes["style"] = "display: none";
        return button;
    }

    #endregion
}
