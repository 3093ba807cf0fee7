/*
 * Builds a data-entry user control entirely in code: FrameworkInitialize calls BuildControls,
 * which places an UpdatePanel whose template, BuildPanelContent, adds a DGroup whose own inner
 * template, BuildGroupContent, lays out labels, editors and buttons in a table. The data source
 * dsCariKod3 is created inside the panel template, and OnInit then registers it with
 * AddDataSource. Two editors are bound to it by the string ID "dsCariKod3". The click and
 * selection handlers drive it through FindByKey, FirstRow, NextRow, DSInsert, DSUpdate and
 * GetValue. The FindRecord override performs the same key lookup.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel;
using CRIDV3;
using CWDV3;
using CPOPV3;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Common;
using Infragistics.WebUI.WebDataInput;
using Infragistics.WebUI.WebSchedule;
using Infragistics.WebUI.WebCombo;
using Infragistics.WebUI.Misc;
using Dorlevel.WEB.UI.Common.RCGrid;
using Infragistics.WebUI.UltraWebGrid;
using Dorlevel.Database;

public class __test__CariKod3 : NECOBaseUserControl
{
    protected RCLabel RCLabel1;
    protected RCDBCodeEdit RCTextEdit1;
    protected RCLabel RCLabel2;
    protected RCTextEdit RCTextEdit2;
    protected System.Web.UI.WebControls.Button Button1;
    protected RCImgButton RCImgButton2;
    protected System.Web.UI.WebControls.DropDownList DropDownList1;
    protected System.Web.UI.WebControls.Button Button2;
    protected System.Web.UI.WebControls.Button Button3;
    protected System.Web.UI.WebControls.Button Button5;
    protected System.Web.UI.WebControls.Button Button6;
    protected RCLabel RCLabel3;
    protected RCMaskEdit RCDBCodeEdit1;
    protected HtmlTableCell languageTest;
    protected DGroup DGroup1;
    protected Infragistics.WebUI.Misc.WebPanel WebPanel1;
    protected System.Web.UI.WebControls.Button Button4;
    protected RCDBCodeEdit RCMaskEdit1;
    protected System.Web.UI.WebControls.Label Label1;
    protected RCDataSource dsCariKod3;
    protected UpdatePanel UpdatePanel1;

    #region protected methods
    #region overrided
    /// <summary>
    /// The control tree is built here, before Init, so that dynamically created children with fixed
    /// IDs exist on every request in time for view state and postback events to reach them. Calling
    /// base first keeps the framework's own setup ahead of the added controls.
    /// </summary>
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        BuildControls();
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        
        // dsCariKod3 is assigned only when BuildPanelContent runs as the UpdatePanel template, so
        // this registration depends on that template having been instantiated first; otherwise a
        // null field is passed.
        AddDataSource(dsCariKod3, POPCommon.CARI_KOD3, ReadType.NecoSingleRecord);
    }


    #endregion
    #endregion

    #region private methods

    private void BuildControls()
    {
        UpdatePanel1 = new UpdatePanel();
        UpdatePanel1.ID = "UpdatePanel1";
        // CompiledTemplateBuilder defers BuildPanelContent until the UpdatePanel instantiates its
        // template with its own content container, so the fields assigned there are still unset
        // when this method returns.
        UpdatePanel1.ContentTemplate = new CompiledTemplateBuilder(BuildPanelContent);

        // The literal div tags and the panel render in the order they are added, which keeps the
        // panel wrapped inside the div.
        Controls.Add(new LiteralControl("<div>"));
        Controls.Add(UpdatePanel1);
        Controls.Add(new LiteralControl("</div>"));
    }

    private void BuildPanelContent(Control container)
    {
        DGroup1 = new DGroup();
        DGroup1.ID = "DGroup1";
        DGroup1.Width = Unit.Percentage(100);
        DGroup1.Description = "Cari kartları diye demem gerçekten kullanılması gerken bir ekrandır";
        DGroup1.GroupCaption = "Cari kartı 3 icin gerekli bilgileri giriniz";
        DGroup1.ImageURL = "~/NImages/NButtons/adduser.png";
        DGroup1.DescriptionCellStyle.Font.Italic = true;
        DGroup1.DescriptionCellStyle.Width = Unit.Pixel(300);
        // This is the same deferred-template pattern one level deeper: BuildGroupContent fills the
        // DGroup's inner panel, not the UpdatePanel container.
        DGroup1.InnerPanel.InnerTemplate = new CompiledTemplateBuilder(BuildGroupContent);

        WebPanel1 = new Infragistics.WebUI.Misc.WebPanel();
        WebPanel1.ID = "WebPanel1";

        Button4 = new System.Web.UI.WebControls.Button();
        Button4.ID = "Button4";
        Button4.Text = "Button";
        Button4.Click += Button4_Click;

        RCMaskEdit1 = new RCDBCodeEdit();
        RCMaskEdit1.ID = "RCMaskEdit1";
        RCMaskEdit1.InputMask = ">&&&&&&&&";

        Label1 = new System.Web.UI.WebControls.Label();
        Label1.ID = "Label1";
        Label1.Text = "Viewstate sonucu";

        // The editors find this data source only through the string ID set below, so changing that
        // ID also requires changing the DataSourceID values given to RCTextEdit1 and RCTextEdit2.
        dsCariKod3 = new RCDataSource();
        dsCariKod3.ID = "dsCariKod3";
        dsCariKod3.AfterInitNavigation = DBNavigation.None;
        dsCariKod3.PageSize = 0;

        container.Controls.Add(DGroup1);
        container.Controls.Add(WebPanel1);
        container.Controls.Add(Button4);
        container.Controls.Add(RCMaskEdit1);
        container.Controls.Add(Label1);
        container.Controls.Add(dsCariKod3);
    }

    private void BuildGroupContent(Control container)
    {
        RCLabel1 = new RCLabel();
        RCLabel1.ID = "RCLabel1";
        RCLabel1.Text = "kod";
        // The label and the editor that follows share the UIPOPKey "Code", and RCLabel3 uses the
        // same key later.
        RCLabel1.UIPOPKey = "Code";

        // The field named RCTextEdit1 holds an RCDBCodeEdit, while RCTextEdit2 below is an
        // RCTextEdit. Go by the declared types, not the field names.
        RCTextEdit1 = new RCDBCodeEdit();
        RCTextEdit1.ID = "RCTextEdit1";
        RCTextEdit1.UIPOPKey = "Code";
        RCTextEdit1.DataField = "GRUP_KOD";
        RCTextEdit1.DataSourceID = "dsCariKod3";

        RCLabel2 = new RCLabel();
        RCLabel2.ID = "RCLabel2";
        RCLabel2.Text = "isim";
        RCLabel2.UIPOPKey = "Description";

        RCTextEdit2 = new RCTextEdit();
        RCTextEdit2.ID = "RCTextEdit2";
        RCTextEdit2.UIPOPKey = "Description";
        RCTextEdit2.DataField = "GRUP_ISIM";
        RCTextEdit2.DataSourceID = "dsCariKod3";

        // CreateButton gives each button the same 120 by 35 pixel size that RCImgButton2 sets by
        // hand.
        Button1 = CreateButton("Button1", "Button", Button1_Click);

        RCImgButton2 = new RCImgButton();
        RCImgButton2.ID = "RCImgButton2";
        RCImgButton2.ButtonType = RCImgButtonType.Custom;
        RCImgButton2.Text = "diğer parta geç";
        RCImgButton2.Width = Unit.Pixel(120);
        RCImgButton2.Height = Unit.Pixel(35);
        RCImgButton2.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(RCImgButton2_Click);

        DropDownList1 = new System.Web.UI.WebControls.DropDownList();
        DropDownList1.ID = "DropDownList1";
        // AutoPostBack submits the form as soon as the selection changes, so SelectedIndexChanged
        // is raised during that postback.
        DropDownList1.AutoPostBack = true;
        // Items keep the order in which they are added, so index 0 is "ikinci" and index 1 is
        // "birinci".
        DropDownList1.Items.Add("ikinci");
        DropDownList1.Items.Add("birinci");
        DropDownList1.Items.Add("üçüncü");
        DropDownList1.SelectedIndexChanged += DropDownList1_SelectedIndexChanged;

        Button2 = CreateButton("Button2", "DSInsert", Button2_Click);
        Button3 = CreateButton("Button3", "DSUpdate", Button3_Click);
        Button5 = CreateButton("Button5", "First", Button5_Click);
        Button6 = CreateButton("Button6", "Next", Button6_Click);

        RCLabel3 = new RCLabel();
        RCLabel3.ID = "RCLabel3";
        RCLabel3.Text = "xx";
        RCLabel3.UIPOPKey = "Code";

        RCDBCodeEdit1 = new RCMaskEdit();
        RCDBCodeEdit1.ID = "RCDBCodeEdit1";
        RCDBCodeEdit1.InputMask = ">&&&&&&&&";

        languageTest = new HtmlTableCell("td");
        languageTest.ID = "languageTest";
        languageTest.ColSpan = 2;

        // Literal fragments and controls alternate strictly to form a two-column table. The
        // Button1 row puts RCImgButton2 and DropDownList1 together in its second cell. The last
        // row holds only languageTest, which spans both columns. Reordering or dropping any Add
        // call breaks the table markup.
        container.Controls.Add(new LiteralControl("<table><tr><td>"));
        container.Controls.Add(RCLabel1);
        container.Controls.Add(new LiteralControl("</td><td>"));
        container.Controls.Add(RCTextEdit1);
        container.Controls.Add(new LiteralControl("</td></tr><tr><td>"));
        container.Controls.Add(RCLabel2);
        container.Controls.Add(new LiteralControl("</td><td>"));
        container.Controls.Add(RCTextEdit2);
        container.Controls.Add(new LiteralControl("</td></tr><tr><td>"));
        container.Controls.Add(Button1);
        container.Controls.Add(new LiteralControl("</td><td>"));
        container.Controls.Add(RCImgButton2);
        container.Controls.Add(DropDownList1);
        container.Controls.Add(new LiteralControl("</td></tr><tr><td>"));
        container.Controls.Add(Button2);
        container.Controls.Add(new LiteralControl("</td><td>"));
        container.Controls.Add(Button3);
        container.Controls.Add(new LiteralControl("</td></tr><tr><td>"));
        container.Controls.Add(Button5);
        container.Controls.Add(new LiteralControl("</td><td>"));
        container.Controls.Add(Button6);
        container.Controls.Add(new LiteralControl("</td></tr><tr><td>"));
        container.Controls.Add(RCLabel3);
        container.Controls.Add(new LiteralControl("</td><td>"));
        container.Controls.Add(RCDBCodeEdit1);
        // languageTest is itself an HtmlTableCell rendered as td, so this row opens only a tr and
        // writes no td literal around it.
        container.Controls.Add(new LiteralControl("</td></tr><tr>"));
        container.Controls.Add(languageTest);
        container.Controls.Add(new LiteralControl("</tr></table>"));
    }

    /// <summary>
    /// CreateButton returns a new button with the given ID and text, the fixed size, and the
    /// handler attached. Callers store the result in their own fields.
    /// </summary>
    private System.Web.UI.WebControls.Button CreateButton(string id, string text, EventHandler click)
    {
        System.Web.UI.WebControls.Button button = new System.Web.UI.WebControls.Button();
        button.ID = id;
        button.Text = text;
        button.Height = Unit.Pixel(35);
        button.Width = Unit.Pixel(120);
        button.Click += click;
        return button;
    }

    #endregion

    protected void Button1_Click(object sender, System.EventArgs e)
    {
        // The bool returned by FindByKey is ignored here. The fixed string then goes to
        // RCDBCodeEdit1, which holds the RCMaskEdit created in BuildGroupContent.
        dsCariKod3.FindByKey("asdasd");
        RCDBCodeEdit1.SetPrivateValue("testsetdegeri");
    }
    protected void RCImgButton2_Click(object sender, Infragistics.WebUI.WebDataInput.ClickEventArgs e)
    {
        // This makes the same call as Button6_Click, so the image button and the "Next" button
        // have identical effects on dsCariKod3.
        dsCariKod3.NextRow();
    }
    protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // This changes the Text of the currently selected ListItem rather than the selection
        // itself, so the chosen entry keeps its index and shows "asdsad".
        DropDownList1.SelectedItem.Text = "asdsad";
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        dsCariKod3.DSInsert();
    }
    protected void Button3_Click(object sender, EventArgs e)
    {
        dsCariKod3.DSUpdate();
    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        // GRUP_KOD is the same field RCTextEdit1 is bound to. Its value is converted with ToString
        // and shown in Label1.
        Label1.Text = dsCariKod3.GetValue("GRUP_KOD").ToString();
    }
    protected void Button5_Click(object sender, EventArgs e)
    {
        dsCariKod3.FirstRow();
    }
    protected void Button6_Click(object sender, EventArgs e)
    {
        dsCariKod3.NextRow();
    }
    /// <summary>
    /// Before the lookup, a fixed value is written into RCMaskEdit1, the RCDBCodeEdit created in
    /// BuildPanelContent. The result of FindByKey is then returned unchanged to the caller.
    /// </summary>
    protected override bool FindRecord(string keyValue)
    {
        RCMaskEdit1.SetPrivateValue("xxx123456");
        
        return dsCariKod3.FindByKey(keyValue);
    }
}
