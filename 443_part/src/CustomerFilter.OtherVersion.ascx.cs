/*
 * Builds a customer report filter user control entirely in code, with no markup file content
 * shown. FrameworkInitialize calls BuildLayout, which creates two DGroup panels. Each panel's
 * inner template is a CompiledTemplateBuilder that fills it with labels, editors and a radio list
 * when the template is instantiated. Layout comes from LiteralControl HTML fragments interleaved
 * with controls, so the order of Controls.Add calls is the order of the rendered markup. Every
 * control passes through Prepare, which sets its template owner, skin and ID before it is placed.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using RCProxy;

public class NUserControls_NPTemelSet_Customer_Reports_Common_CustomerFilter : System.Web.UI.UserControl
{
    protected LanguageBagExtender LangBag;

    /// <summary>
    /// These fields are assigned only inside BuildCustomerFilterContent, which runs as the first
    /// group's inner template, so they stay null until that template is instantiated.
    /// </summary>
    protected DGroup dgCustomerFilter;
    protected RCLabel rclbCustCode;
    protected RCDBCodeEdit rcteCustCodeLower;
    protected RCLookUpDesc rcluCustCodeLower;
    protected RCDBCodeEdit rcteCustCodeUpper;
    protected RCLookUpDesc rcluCustCodeUpper;
    protected RCLabel rclbCustomerProvince;
    protected RCTextEdit rcteProvince;
    protected RCTextEdit rcteCurrentDistrict;
    protected RCLabel rclbCustomerType;
    protected RCRadioButtonList rcrblType;

    /// <summary>
    /// Assigned only in BuildCodeFilterContent, the second group's template, so they are null until
    /// that template runs.
    /// </summary>
    protected DGroup dgKodKisitlari;
    protected RCLabel rclbGroupCode;
    protected RCTextEdit rcteGroupCode;
    protected RCLabel rclbCode1;
    protected RCTextEdit rcteCode1;
    protected RCLabel rclbCode2;
    protected RCTextEdit rcteCode2;
    protected RCLabel rclbCode3;
    protected RCTextEdit rcteCode3;
    protected RCLabel rclbCode4;
    protected RCTextEdit rcteCode4;
    protected RCLabel rclbCode5;
    protected RCTextEdit rcteCode5;

    /// <summary>
    /// Building the tree here, after the base call, makes the controls exist early in the control's
    /// life cycle, before Init and before view state and postback data are applied.
    /// </summary>
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        BuildLayout();
    }

    private void BuildLayout()
    {
        LangBag = new LanguageBagExtender();
        LangBag.ID = "LangBag";
        Controls.Add(LangBag);

        // The first group gets a null caption, so CreateGroup leaves its caption unset; the second
        // gets a literal caption.
        dgCustomerFilter = CreateGroup("dgCustomerFilter", null, BuildCustomerFilterContent);
        dgKodKisitlari = CreateGroup("dgKodKisitlari", "tKod Senecekleri", BuildCodeFilterContent);

        // The two groups are stacked as rows of a one-column, full-width table; each opening
        // literal is closed by the literal that follows the group.
        AddHtml(this, "<table style=\"width: 100%\"><tr><td>");
        Controls.Add(dgCustomerFilter);
        AddHtml(this, "</td></tr><tr><td>");
        Controls.Add(dgKodKisitlari);
        AddHtml(this, "</td></tr></table>");
    }

    /// <summary>
    /// The caption is assigned only when it is non-null, so a null argument keeps whatever caption
    /// the group already has. The content method is not called here; it is wrapped as the inner
    /// template and runs when the template is instantiated.
    /// </summary>
    private DGroup CreateGroup(string id, string caption, BuildTemplateMethod buildContent)
    {
        DGroup group = new DGroup();
        group.ApplyStyleSheetSkin(Page);
        group.ID = id;
        if (caption != null)
            group.GroupCaption = caption;
        group.InnerPanel.InnerTemplate = new CompiledTemplateBuilder(buildContent);
        return group;
    }

    private void BuildCustomerFilterContent(Control container)
    {
        rclbCustCode = CreateLabel("rclbCustCode", "temp Cari Kodu Aralığı", "CustomerCodeLowerBound");
        rclbCustCode.Width = Unit.Pixel(120);

        // Each code edit is given the ID of its description lookup, and the lookup is created on
        // the next line with that same ID. WithDescription later places both controls in the same
        // row.
        rcteCustCodeLower = CreateCodeEdit("rcteCustCodeLower", "rcluCustCodeLower", "CustomerCodeLowerBound");
        rcluCustCodeLower = CreateLookUp("rcluCustCodeLower");
        rcteCustCodeUpper = CreateCodeEdit("rcteCustCodeUpper", "rcluCustCodeUpper", "CustomerCodeUpperBound");
        rcluCustCodeUpper = CreateLookUp("rcluCustCodeUpper");

        // The null key makes CreateLabel skip UIPOPKey for this label.
        rclbCustomerProvince = CreateLabel("rclbCustomerProvince", "tempŞehir Adı / İlçe", null);
        rcteProvince = CreateTextEdit("rcteProvince", "CustomerProvince");
        rcteCurrentDistrict = CreateTextEdit("rcteCurrentDistrict", "CurrentDistrict");

        rclbCustomerType = CreateLabel("rclbCustomerType", "[Müşteri Tip,]", "CustomerType");

        // Seven items in four horizontal columns render as two rows, the first four items and then
        // the remaining three. "All" is preselected, so it is the default choice.
        rcrblType = Prepare(new RCRadioButtonList(), "rcrblType");
        rcrblType.Width = Unit.Pixel(340);
        rcrblType.RepeatColumns = 4;
        rcrblType.RepeatDirection = RepeatDirection.Horizontal;
        rcrblType.UIPOPKey = "CustomerType";
        ListItem allTypes = new ListItem("tHepsi", "All");
        allTypes.Selected = true;
        rcrblType.Items.Add(allTypes);
        rcrblType.Items.Add(new ListItem("tAlıcı", "Buyer"));
        rcrblType.Items.Add(new ListItem("tSatıcı", "Seller"));
        rcrblType.Items.Add(new ListItem("tKefil", "Guarantor"));
        rcrblType.Items.Add(new ListItem("tToptancı", "Wholesaler"));
        rcrblType.Items.Add(new ListItem("tMüstahsil", "Manufacturer"));
        rcrblType.Items.Add(new ListItem("tDiğer", "Other"));

        AddHtml(container, "<table style=\"width: 100%\">");
        // Rows with a null label leave the first cell empty, so the upper bound and district
        // editors sit under the label of the row above.
        AddRow(container, rclbCustCode, WithDescription(rcteCustCodeLower, rcluCustCodeLower), null, null);
        AddRow(container, null, WithDescription(rcteCustCodeUpper, rcluCustCodeUpper), null, null);
        AddRow(container, rclbCustomerProvince, rcteProvince, null, null);
        AddRow(container, null, rcteCurrentDistrict, null, null);
        AddRow(container, rclbCustomerType, rcrblType, null, null);
        AddHtml(container, "</table>");
    }

    private void BuildCodeFilterContent(Control container)
    {
        rclbGroupCode = CreateLabel("rclbGroupCode", "tempGrup Kodu", "GroupCode");
        rcteGroupCode = CreateTextEdit("rcteGroupCode", "GroupCode");
        rclbCode1 = CreateLabel("rclbCode1", "Kod-1", "Code1");
        rcteCode1 = CreateTextEdit("rcteCode1", "Code1");
        rclbCode2 = CreateLabel("rclbCode2", "Kod-2", "Code2");
        rcteCode2 = CreateTextEdit("rcteCode2", "Code2");
        rclbCode3 = CreateLabel("rclbCode3", "Kod-3", "Code3");
        rcteCode3 = CreateTextEdit("rcteCode3", "Code3");
        rclbCode4 = CreateLabel("rclbCode4", "Kod-4", "Code4");
        rcteCode4 = CreateTextEdit("rcteCode4", "Code4");
        rclbCode5 = CreateLabel("rclbCode5", "Kod-5", "Code5");
        rcteCode5 = CreateTextEdit("rcteCode5", "Code5");

        AddHtml(container, "<table style=\"width: 100%\">");
        // Only the first row gets explicit cell widths; in an HTML table, these set the column
        // widths for the rows below.
        AddRow(container, rclbGroupCode, rcteGroupCode, "width: 120px", "width: 300px");
        AddRow(container, rclbCode1, rcteCode1, null, null);
        AddRow(container, rclbCode2, rcteCode2, null, null);
        AddRow(container, rclbCode3, rcteCode3, null, null);
        AddRow(container, rclbCode4, rcteCode4, null, null);
        AddRow(container, rclbCode5, rcteCode5, null, null);
        AddHtml(container, "</table>");
    }

    /// <summary>
    /// Sets the template owner, applies the page skin and then sets the ID, returning the same
    /// instance so calls can be chained inside the factory methods.
    /// </summary>
    private T Prepare<T>(T control, string id) where T : Control
    {
        control.TemplateControl = this;
        control.ApplyStyleSheetSkin(Page);
        control.ID = id;
        return control;
    }

    private RCLabel CreateLabel(string id, string text, string uiPopKey)
    {
        RCLabel label = Prepare(new RCLabel(), id);
        label.Text = text;
        if (uiPopKey != null)
            label.UIPOPKey = uiPopKey;
        return label;
    }

    private RCTextEdit CreateTextEdit(string id, string uiPopKey)
    {
        RCTextEdit edit = Prepare(new RCTextEdit(), id);
        edit.Width = Unit.Pixel(250);
        edit.UIPOPKey = uiPopKey;
        return edit;
    }

    private RCDBCodeEdit CreateCodeEdit(string id, string descriptionId, string uiPopKey)
    {
        RCDBCodeEdit edit = Prepare(new RCDBCodeEdit(), id);
        edit.DescriptionObjID = descriptionId;
        edit.Width = Unit.Pixel(150);
        edit.UIPOPKey = uiPopKey;
        return edit;
    }

    private RCLookUpDesc CreateLookUp(string id)
    {
        RCLookUpDesc lookUp = Prepare(new RCLookUpDesc(), id);
        lookUp.Width = Unit.Percentage(100);
        return lookUp;
    }

    /// <summary>
    /// Puts the edit and its description in a nested table. The description cell is 100% wide, so
    /// it takes the remaining space and the edit keeps its pixel width. The PlaceHolder renders no
    /// tag of its own.
    /// </summary>
    private static Control WithDescription(Control edit, Control description)
    {
        PlaceHolder holder = new PlaceHolder();
        AddHtml(holder, "<table style=\"width: 100%\"><tr><td>");
        holder.Controls.Add(edit);
        AddHtml(holder, "</td><td style=\"width: 100%\">");
        holder.Controls.Add(description);
        AddHtml(holder, "</td></tr></table>");
        return holder;
    }

    /// <summary>
    /// Emits three cells: label, editor, and an empty trailing cell. Each literal leaves a cell
    /// open for the control that follows, so the fragments balance only when they are emitted in
    /// this order.
    /// </summary>
    private static void AddRow(Control container, Control label, Control editor, string labelCellStyle, string editorCellStyle)
    {
        AddHtml(container, "<tr>" + OpenCell(labelCellStyle));
        if (label != null)
            container.Controls.Add(label);
        AddHtml(container, "</td>" + OpenCell(editorCellStyle));
        container.Controls.Add(editor);
        AddHtml(container, "</td><td></td></tr>");
    }

    /// <summary>
    /// A null or empty style gives "&lt;td&gt;"; "width: 120px" gives "&lt;td style="width:
    /// 120px"&gt;". The style text is inserted without encoding.
    /// </summary>
    private static string OpenCell(string style)
    {
        return string.IsNullOrEmpty(style) ? "<td>" : "<td style=\"" + style + "\">";
    }

    /// <summary>
    /// A LiteralControl renders its text unchanged, which lets unbalanced tag fragments be split
    /// across several calls.
    /// </summary>
    private static void AddHtml(Control container, string html)
    {
        container.Controls.Add(new LiteralControl(html));
    }
}
