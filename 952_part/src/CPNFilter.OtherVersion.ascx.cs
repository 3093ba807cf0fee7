/*
 * Builds a report filter form entirely in code: a number range, a due-date range, state and sort
 * radio lists, a report code, option checkboxes and a project-code section. FrameworkInitialize
 * calls BuildControlTree, which adds a LanguageBagExtender, a conditionally updating UpdatePanel
 * and a DGroup. Their template builders later call BuildFilterContent and BuildProjectContent,
 * which create the actual inputs. Those two methods assemble rows through the small Create*
 * factories and AddRow, giving each input a UIPOPKey string. On every PreRender the base class's
 * RefreshCtrlValue runs before the two project rows are reloaded.
 */
using System;
using System.Web.UI;
using System.Diagnostics;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using DORLEVEL.REFLECTION;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Data;
using Dorlevel.WEB.UI.DB;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.Web.Common.Extensions.Numeric;

using Dorlevel.NUC.CheckPromissoryNotes.Base;
using Dorlevel.NUC.CheckPromissoryNotes.DB;

[DORLEVEL.REFLECTION.MemberIgnore]
public partial class NUserControls_NPTemelSet_CheckPromissoryNotes_Reports_Common_CPNFilter : ControlBase
{
    /// <summary>
    /// None of these fields is declared in markup; each is assigned only when BuildControlTree or
    /// one of the template methods runs, so a field stays null until its builder has been invoked.
    /// </summary>
    protected LanguageBagExtender LangBag;
    protected UpdatePanel updFilter;
    protected RCLabel rclbCPNNumberLowerBound;
    protected RCDBCodeEdit rcteCPNNumberLowerBound;
    protected RCDBCodeEdit rcteCPNNumberUpperBound;
    protected HtmlTable tblFilter;
    protected RCLabel rclbDueDateInterval;
    protected RCDateChooser rcdcDueDateLowerBound;
    protected RCDateChooser rcdcDueDateUpperBound;
    protected HtmlTableRow trState;
    protected RCLabel rclbState;
    protected RCRadioButtonList rcrblState;
    protected RCLabel rclbOrder;
    protected RCRadioButtonList rcrblOrder;
    protected RCLabel rclbReportCode;
    protected RCTextEdit rcteReportCode;
    protected HtmlTableRow trPrintBankInfo;
    protected RCLabel rclbPrintBankInfo;
    protected RCCheckBox rcchbPrintBankInfo;
    protected HtmlTableRow trRemainderAmount;
    protected RCLabel rclbPrintRemainderAmount;
    protected RCCheckBox rcchbPrintRemainderAmount;
    protected RCHtmlTableRow rctrIncludeBranches;
    protected RCLabel rclbIncludeBranches;
    protected RCCheckBox rcchbIncludeBranches;
    protected DGroup dgPrj;
    protected HtmlTable tblProj;
    protected RCHtmlTableRow rctrGroupOnProjectCode;
    protected RCLabel rclbGroupingOnProjectCode;
    protected RCCheckBox rcchbGroupingOnProjectCode;
    protected RCHtmlTableRow rctrProjectCodeInterval;
    protected RCLabel rclbProjectCode;
    protected RCTextEdit rcteProjectCode;

    /// <summary>
    /// ASP.NET calls FrameworkInitialize while constructing the control, before Init, so the tree
    /// exists early enough for child controls to take part in view state and postback processing.
    /// </summary>
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        BuildControlTree();
    }

    protected override void OnPreRender(EventArgs e)
    {
        // RefreshCtrlValue comes from ControlBase and runs before the row reloads, so the rows see
        // whatever it sets.
        RefreshCtrlValue();

        rctrGroupOnProjectCode.ReloadAll();
        rctrProjectCodeInterval.ReloadAll();
        
        // Calling the base last raises this control's PreRender event only after the refresh and
        // reloads above have finished.
        base.OnPreRender(e);
    }

    private void BuildControlTree()
    {
        LangBag = new LanguageBagExtender();
        LangBag.ID = "LangBag";
        Controls.Add(LangBag);

        updFilter = new UpdatePanel();
        // CompiledTemplateBuilder stores BuildFilterContent as a delegate and invokes it with the
        // panel's content container when the template is instantiated; that call, not this line,
        // creates the filter inputs.
        updFilter.ContentTemplate = new CompiledTemplateBuilder(BuildFilterContent);
        updFilter.ID = "updFilter";
        // In Conditional mode the panel is re-rendered on a partial postback only when one of its
        // triggers fires or Update is called, not on every asynchronous request.
        updFilter.UpdateMode = UpdatePanelUpdateMode.Conditional;
        Controls.Add(updFilter);

        dgPrj = new DGroup();
        // ApplyStyleSheetSkin applies the page theme's skin for this control type, so each control
        // is created with the theme's look before its own properties are set.
        dgPrj.ApplyStyleSheetSkin(Page);
        dgPrj.ID = "dgPrj";
        dgPrj.GroupCaption = "[Proje Seçenekleri]";
        // The same key string is given to rctrGroupOnProjectCode in BuildProjectContent.
        dgPrj.UIPOPKey = "GroupingOnProjectCode";
        dgPrj.InnerPanel.InnerTemplate = new CompiledTemplateBuilder(BuildProjectContent);
        Controls.Add(dgPrj);
    }

    private void BuildFilterContent(Control container)
    {
        // The number range is laid out with raw markup: three cells of 150px for the label, the
        // lower-bound edit, and a 100% cell for the upper-bound edit. The literal fragments and
        // controls below must be added in this exact order or the table tags would no longer
        // enclose the right controls.
        container.Controls.Add(new LiteralControl("<table style=\"width: 100%\" id=\"tblSlct\"><tr><td align=\"left\" style=\"width: 150px\">"));

        rclbCPNNumberLowerBound = CreateLabel("rclbCPNNumberLowerBound", "[Çek No]", "CPNNumberLowerBound", 150);
        rclbCPNNumberLowerBound.TemplateControl = this;
        container.Controls.Add(rclbCPNNumberLowerBound);

        container.Controls.Add(new LiteralControl("</td><td align=\"left\">"));

        rcteCPNNumberLowerBound = CreateCodeEdit("rcteCPNNumberLowerBound", "CPNNumberLowerBound");
        container.Controls.Add(rcteCPNNumberLowerBound);

        container.Controls.Add(new LiteralControl("</td><td align=\"left\" style=\"width: 100%\">"));

        rcteCPNNumberUpperBound = CreateCodeEdit("rcteCPNNumberUpperBound", "CPNNumberUpperBound");
        container.Controls.Add(rcteCPNNumberUpperBound);

        container.Controls.Add(new LiteralControl("</td></tr></table>"));

        // The remaining filters go into one server-side HtmlTable, and AddRow appends rows in call
        // order, so the order of the blocks below is their top-to-bottom order on screen.
        tblFilter = new HtmlTable();
        tblFilter.TemplateControl = this;
        tblFilter.Attributes["style"] = "width: 100%";
        tblFilter.ID = "tblFilter";

        rclbDueDateInterval = CreateLabel("rclbDueDateInterval", "[Vade Tarihi Aralığı]", "DueDateLowerBound", 150);
        rcdcDueDateLowerBound = CreateDateChooser("rcdcDueDateLowerBound", "DueDateLowerBound");
        rcdcDueDateUpperBound = CreateDateChooser("rcdcDueDateUpperBound", "DueDateUpperBound");
        // The last, empty 100% cell absorbs spare width so the three 150px cells keep their size.
        AddRow(tblFilter, new HtmlTableRow(),
            CreateCell("left", "width: 150px", rclbDueDateInterval),
            CreateCell("left", "width: 150px", rcdcDueDateLowerBound),
            CreateCell("left", "width: 150px", rcdcDueDateUpperBound),
            CreateCell(null, "width: 100%", null));

        trState = new HtmlTableRow();
        trState.ID = "trState";
        rclbState = CreateLabel("rclbState", "[Durumu]", "State", 120);
        // RepeatColumns is 2 and the default direction is vertical, so these five items render as
        // a first column of three and a second column of two.
        rcrblState = CreateRadioButtonList("rcrblState", "State",
            new ListItem("[Beklemede]", "Pending"),
            new ListItem("[Ödenmiş]", "Paid"),
            new ListItem("[Karşılıksız]", "Bounced"),
            new ListItem("[İade]", "Return"),
            new ListItem("[Hepsi]", "All"));
        HtmlTableCell stateLabelCell = CreateCell("left", null, rclbState);
        // Top alignment keeps the label level with the first radio item instead of centred against
        // the taller list.
        stateLabelCell.VAlign = "top";
        HtmlTableCell stateListCell = CreateCell(null, null, rcrblState);
        // Spanning two columns lets the 316px list occupy the width of both date-chooser columns
        // above.
        stateListCell.ColSpan = 2;
        AddRow(tblFilter, trState, stateLabelCell, stateListCell);

        rclbOrder = CreateLabel("rclbOrder", "[Sıralama]", "Order", 120);
        rcrblOrder = CreateRadioButtonList("rcrblOrder", "Order",
            new ListItem("[Çek Numarası]", "CPNNumber"),
            new ListItem("[Vade Tarihi]", "DueDate"),
            new ListItem("[Hiçbiri]", "None"));
        HtmlTableCell orderLabelCell = CreateCell("left", null, rclbOrder);
        orderLabelCell.VAlign = "top";
        HtmlTableCell orderListCell = CreateCell(null, null, rcrblOrder);
        orderListCell.ColSpan = 2;
        AddRow(tblFilter, new HtmlTableRow(), orderLabelCell, orderListCell);

        rclbReportCode = CreateLabel("rclbReportCode", "[Rapor kodu]", "ReportCode", 120);
        rcteReportCode = CreateTextEdit("rcteReportCode", "ReportCode", 20);
        AddRow(tblFilter, new HtmlTableRow(),
            CreateCell("left", null, rclbReportCode),
            CreateCell("left", null, rcteReportCode),
            CreateCell(null, null, null));

        trPrintBankInfo = new HtmlTableRow();
        trPrintBankInfo.ID = "trPrintBankInfo";
        // Rows with Visible false are not rendered at all, so this option and the next start out
        // hidden from the user.
        trPrintBankInfo.Visible = false;
        rclbPrintBankInfo = CreateLabel("rclbPrintBankInfo", "[Banka Bilgisi Basılsın]", "PrintBankInfo", 120);
        rcchbPrintBankInfo = CreateCheckBox("rcchbPrintBankInfo", "PrintBankInfo");
        AddRow(tblFilter, trPrintBankInfo,
            CreateCell("left", null, rclbPrintBankInfo),
            CreateCell("left", null, rcchbPrintBankInfo),
            CreateCell(null, null, null));

        trRemainderAmount = new HtmlTableRow();
        trRemainderAmount.ID = "trRemainderAmount";
        trRemainderAmount.Visible = false;
        rclbPrintRemainderAmount = CreateLabel("rclbPrintRemainderAmount", "[Eksik ödemelerde tutar basılsın]", "PrintRemainderAmount", 120);
        rcchbPrintRemainderAmount = CreateCheckBox("rcchbPrintRemainderAmount", "PrintRemainderAmount");
        AddRow(tblFilter, trRemainderAmount,
            CreateCell("left", null, rclbPrintRemainderAmount),
            CreateCell("left", null, rcchbPrintRemainderAmount),
            CreateCell(null, null, null));

        rctrIncludeBranches = new RCHtmlTableRow();
        rctrIncludeBranches.ID = "rctrIncludeBranches";
        rctrIncludeBranches.UIPOPKey = "IncludeBranches";
        rclbIncludeBranches = CreateLabel("rclbIncludeBranches", "[Şubeler Dahil]", "IncludeBranches", 120);
        rcchbIncludeBranches = CreateCheckBox("rcchbIncludeBranches", "IncludeBranches");
        AddRow(tblFilter, rctrIncludeBranches,
            CreateCell("left", null, rclbIncludeBranches),
            CreateCell("left", null, rcchbIncludeBranches),
            CreateCell(null, null, null));

        container.Controls.Add(tblFilter);
    }

    private void BuildProjectContent(Control container)
    {
        tblProj = new HtmlTable();
        tblProj.TemplateControl = this;
        tblProj.Attributes["style"] = "width: 100%";
        tblProj.ID = "tblProj";

        rctrGroupOnProjectCode = new RCHtmlTableRow();
        rctrGroupOnProjectCode.ID = "rctrGroupOnProjectCode";
        rctrGroupOnProjectCode.UIPOPKey = "GroupingOnProjectCode";
        // A width of 0 makes CreateLabel skip setting a width, leaving these labels sized by their
        // 144px cells.
        rclbGroupingOnProjectCode = CreateLabel("rclbGroupingOnProjectCode", "[Proje Kırılımı]", "GroupingOnProjectCode", 0);
        rcchbGroupingOnProjectCode = CreateCheckBox("rcchbGroupingOnProjectCode", "GroupingOnProjectCode");
        AddRow(tblProj, rctrGroupOnProjectCode,
            CreateCell("left", "width: 144px", rclbGroupingOnProjectCode),
            CreateCell("left", null, rcchbGroupingOnProjectCode));

        rctrProjectCodeInterval = new RCHtmlTableRow();
        rctrProjectCodeInterval.ID = "rctrProjectCodeInterval";
        rctrProjectCodeInterval.UIPOPKey = "ProjectCode";
        rclbProjectCode = CreateLabel("rclbProjectCode", "[Proje Kodu]", "ProjectCode", 0);
        // Unlike the 20px report-code box, this text edit is 250px wide.
        rcteProjectCode = CreateTextEdit("rcteProjectCode", "ProjectCode", 250);
        AddRow(tblProj, rctrProjectCodeInterval,
            CreateCell("left", "width: 144px", rclbProjectCode),
            CreateCell("left", null, rcteProjectCode));

        container.Controls.Add(tblProj);
    }

    private RCLabel CreateLabel(string id, string text, string uiPopKey, int width)
    {
        RCLabel label = new RCLabel();
        label.ApplyStyleSheetSkin(Page);
        label.ID = id;
        // Only positive widths are applied; 0 or a negative value leaves the label's width as the
        // skin or default sets it.
        if (width > 0)
            label.Width = Unit.Pixel(width);
        label.Text = text;
        label.UIPOPKey = uiPopKey;
        return label;
    }

    private RCDBCodeEdit CreateCodeEdit(string id, string uiPopKey)
    {
        RCDBCodeEdit edit = new RCDBCodeEdit();
        edit.TemplateControl = this;
        edit.ApplyStyleSheetSkin(Page);
        edit.ID = id;
        // These settings make the edit handle serial-type codes with string completion; the width
        // is fixed at 150px to match the markup cells around it.
        edit.InitialCharIsSerial = true;
        edit.CodeType = CodeTypes.Serial;
        edit.StringCompletion = true;
        // AutoPostBack posts the page as soon as the value changes; since the edit sits inside
        // updFilter, that postback can be handled as a partial update of that panel.
        edit.AutoPostBack = true;
        edit.Width = Unit.Pixel(150);
        edit.UIPOPKey = uiPopKey;
        return edit;
    }

    private RCDateChooser CreateDateChooser(string id, string uiPopKey)
    {
        RCDateChooser chooser = new RCDateChooser();
        chooser.ApplyStyleSheetSkin(Page);
        chooser.ID = id;
        chooser.Width = Unit.Pixel(130);
        chooser.UIPOPKey = uiPopKey;
        return chooser;
    }

    private RCTextEdit CreateTextEdit(string id, string uiPopKey, int width)
    {
        RCTextEdit edit = new RCTextEdit();
        edit.ApplyStyleSheetSkin(Page);
        edit.ID = id;
        edit.Width = Unit.Pixel(width);
        edit.UIPOPKey = uiPopKey;
        return edit;
    }

    private RCCheckBox CreateCheckBox(string id, string uiPopKey)
    {
        RCCheckBox checkBox = new RCCheckBox();
        checkBox.ApplyStyleSheetSkin(Page);
        checkBox.ID = id;
        checkBox.UIPOPKey = uiPopKey;
        return checkBox;
    }

    private RCRadioButtonList CreateRadioButtonList(string id, string uiPopKey, params ListItem[] items)
    {
        RCRadioButtonList list = new RCRadioButtonList();
        list.ApplyStyleSheetSkin(Page);
        list.ID = id;
        // Two columns with a fixed 316px width give the state and order lists the same shape; see
        // the state list for how five items split.
        list.RepeatColumns = 2;
        list.Width = Unit.Pixel(316);
        list.UIPOPKey = uiPopKey;
        // Items are added in argument order, so that order is the on-screen order and the list
        // index of each value.
        foreach (ListItem item in items)
            list.Items.Add(item);
        return list;
    }

    /// <summary>
    /// Each argument is optional: a null align, style or content simply leaves that part off, which
    /// is how the empty filler cells are made.
    /// </summary>
    private static HtmlTableCell CreateCell(string align, string style, Control content)
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        if (align != null)
            cell.Align = align;
        if (style != null)
            cell.Attributes["style"] = style;
        if (content != null)
            cell.Controls.Add(content);
        return cell;
    }

    private static void AddRow(HtmlTable table, HtmlTableRow row, params HtmlTableCell[] cells)
    {
        // Cells are appended in argument order, and the row is only attached to the table after
        // all its cells are in place.
        foreach (HtmlTableCell cell in cells)
            row.Cells.Add(cell);
        table.Rows.Add(row);
    }
}
