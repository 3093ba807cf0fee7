/*
 * Builds the requisition inquiry summary page's control tree in code. FrameworkInitialize sets the
 * master page and registers two content templates: one filled with filter editors and one with
 * option check boxes. The master page later calls BuildFilterContent and BuildOptionContent to
 * fill them. Each editor comes from a small factory that binds it to this page, applies the skin
 * and sets its ID and UIPOPKey. Rows are written as literal HTML around the controls, or as
 * HtmlTableRow server controls where visibility must change later.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Dorlevel.Core.RQ.POPS;
using Dorlevel.WEB.UI;
using Dorlevel.Core.RQ.UIService.TemelSet;
using Dorlevel.Core.UIService.Shared;
using Dorlevel.Core.UIService;
using Dorlevel.Core.POPs.Shared;
using Dorlevel.WEB.UI.Panel;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Core.POPs;
using Dorlevel.Common.POPs.Common;
using Dorlevel.WEB.UI.Common.DynamicReport;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Common.PageAccess;
using Dorlevel.WEB.UI.Common.RightMenu;
using Dorlevel.WEB.UI.Common.NotificationSystem;
using Dorlevel.UI.Common;
using Dorlevel.Core.Shared.POPs;

/// <summary>
/// The control fields are assigned only inside the template builders, so they stay null until the
/// master page instantiates cphCustom1 and cphCustom2.
/// </summary>
public class NPTemelSet_RQ_Reports_RequisitionInquirySummary : System.Web.UI.Page
{
    protected RCLabel lblDocType;
    protected RCComboBox cmbDocType;
    protected RCLabel lblType;
    protected RCComboBox cmbType;
    protected RCLabel lblDocNo;
    protected RCTextEdit txtDocNoLB;
    protected RCTextEdit txtDocNoUB;
    protected RCLabel lblDate;
    protected RCDateTimeEdit txtDateLB;
    protected RCDateTimeEdit txtDateUB;
    protected RCLabel lblCurrAccCode;
    protected RCTextEdit txtCurrAccCodeLB;
    protected RCTextEdit txtCurrAccCodeUB;
    protected RCLabel lblUserSel;
    protected RCComboBox cmbUserSel;
    /// <summary>
    /// The user-number, group-code and project rows are held as HtmlTableRow fields, not literal
    /// markup, so their Visible flag can be switched per request.
    /// </summary>
    protected HtmlTableRow trUserNo;
    protected RCLabel lblUserNo;
    protected RCTextEdit txtUserNo;
    protected HtmlTableRow trGroupCode;
    protected RCLabel lblGroupCode;
    protected RCTextEdit txtGroupCode;
    protected HtmlTableRow trProj;
    protected RCLabel lblProjCode;
    protected RCTextEdit txtProjCodeLB;
    protected RCTextEdit txtProjCodeUB;
    protected RCLabel lblPriFx;
    protected RCCheckBox cbPriFx;
    protected RCLabel lblIteDet;
    protected RCCheckBox cbIteDet;
    protected RCLabel lblGetDatHavRem;
    protected RCCheckBox cbGetDatHavRem;

    /// <summary>
    /// ScriptTimeout is in seconds, so this large value lets long report requests keep running.
    /// </summary>
    public NPTemelSet_RQ_Reports_RequisitionInquirySummary()
    {
        Server.ScriptTimeout = 30000000;
    }

    /// <summary>
    /// The tree is built here, before Init and postback data loading, so posted values find their
    /// controls by ID. ValidateInput only turns on validation of request collections as they are
    /// later read.
    /// </summary>
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        BuildControlTree();
        Request.ValidateInput();
    }

    private void BuildControlTree()
    {
        // MasterPageFile can only be set this early in the page life cycle; setting it after
        // PreInit throws.
        MasterPageFile = "~/NMasterPages/Filtering.master";
        Title = "Untitled Page";
        EnableEventValidation = false;
        InitializeCulture();
        // Each placeholder ID must exist on Filtering.master, and the builder delegate runs when
        // the master instantiates that placeholder, not here.
        AddContentTemplate("cphCustom1", new CompiledTemplateBuilder(new BuildTemplateMethod(BuildFilterContent)));
        AddContentTemplate("cphCustom2", new CompiledTemplateBuilder(new BuildTemplateMethod(BuildOptionContent)));
    }

    private void BuildFilterContent(Control container)
    {
        lblDocType = CreateLabel("lblDocType", "DocumentType");
        // The argument after the key is the preselected value: C is selected and is the first of
        // the two items C and G.
        cmbDocType = CreateComboBox("cmbDocType", "DocumentType", "C", "C", "G");
        lblType = CreateLabel("lblType", "Type");
        // Four items in the order Closed, Open, Unapproved, All, with Open at index 1 preselected.
        cmbType = CreateComboBox("cmbType", "Type", "Open", "Closed", "Open", "Unapproved", "All");
        lblDocNo = CreateLabel("lblDocNo", "DocumentNoLowerBound");
        txtDocNoLB = CreateTextEdit("txtDocNoLB", "DocumentNoLowerBound");
        txtDocNoUB = CreateTextEdit("txtDocNoUB", "DocumentNoUpperBound");
        lblDate = CreateLabel("lblDate", "DateLowerBound");
        txtDateLB = CreateDateTimeEdit("txtDateLB", "DateLowerBound");
        txtDateUB = CreateDateTimeEdit("txtDateUB", "DateUpperBound");
        lblCurrAccCode = CreateLabel("lblCurrAccCode", "CurrentAccountCodeLowerBound");
        txtCurrAccCodeLB = CreateTextEdit("txtCurrAccCodeLB", "CurrentAccountCodeLowerBound");
        txtCurrAccCodeUB = CreateTextEdit("txtCurrAccCodeUB", "CurrentAccountCodeUpperBound");
        lblUserSel = CreateLabel("lblUserSel", "UserSelection");
        // Item order AllUsers, Group, User, All gives indexes 0 to 3, with All at index 3
        // preselected; code reading SelectedIndex depends on this order.
        cmbUserSel = CreateComboBox("cmbUserSel", "UserSelection", "All", "AllUsers", "Group", "User", "All");

        lblUserNo = CreateLabel("lblUserNo", "UserNo");
        txtUserNo = CreateTextEdit("txtUserNo", "UserNo");
        // Created hidden, with the editor spanning two columns so the single text box lines up
        // with the lower and upper bound pairs.
        trUserNo = CreateRow("trUserNo", false, lblUserNo, true, txtUserNo);

        lblGroupCode = CreateLabel("lblGroupCode", "UserGroupCode");
        txtGroupCode = CreateTextEdit("txtGroupCode", "UserGroupCode");
        trGroupCode = CreateRow("trGroupCode", false, lblGroupCode, true, txtGroupCode);

        lblProjCode = CreateLabel("lblProjCode", "ProjectCodeLowerBound");
        txtProjCodeLB = CreateTextEdit("txtProjCodeLB", "ProjectCodeLowerBound");
        txtProjCodeUB = CreateTextEdit("txtProjCodeUB", "ProjectCodeUpperBound");
        // The project row starts visible and is not spanned, since it holds a lower and an upper
        // bound editor side by side.
        trProj = CreateRow("trProj", true, lblProjCode, false, txtProjCodeLB, txtProjCodeUB);

        container.Controls.Add(new LiteralControl("\r\n    <table>\r\n"));
        AddRow(container, lblDocType, true, cmbDocType);
        AddRow(container, lblType, true, cmbType);
        AddRow(container, lblDocNo, false, txtDocNoLB, txtDocNoUB);
        AddRow(container, lblDate, false, txtDateLB, txtDateUB);
        AddRow(container, lblCurrAccCode, false, txtCurrAccCodeLB, txtCurrAccCodeUB);
        AddRow(container, lblUserSel, true, cmbUserSel);
        container.Controls.Add(trUserNo);
        container.Controls.Add(trGroupCode);
        container.Controls.Add(trProj);
        container.Controls.Add(new LiteralControl("\r\n    </table>\r\n"));
    }

    private void BuildOptionContent(Control container)
    {
        lblPriFx = CreateLabel("lblPriFx", "PrintFxData");
        cbPriFx = CreateCheckBox("cbPriFx", "PrintFxData");
        lblIteDet = CreateLabel("lblIteDet", "PrintItemDetailed");
        cbIteDet = CreateCheckBox("cbIteDet", "PrintItemDetailed");
        // AutoPostBack posts back as soon as this box changes, so the server can update the
        // remainder option's state.
        cbIteDet.AutoPostBack = true;
        lblGetDatHavRem = CreateLabel("lblGetDatHavRem", "GetDataHavingRemainder");
        cbGetDatHavRem = CreateCheckBox("cbGetDatHavRem", "GetDataHavingRemainder");
        // The remainder option starts disabled; nothing in this method enables it.
        cbGetDatHavRem.Enabled = false;

        container.Controls.Add(new LiteralControl("\r\n    <table>\r\n"));
        AddRow(container, lblPriFx, false, cbPriFx);
        AddRow(container, lblIteDet, false, cbIteDet);
        AddRow(container, lblGetDatHavRem, false, cbGetDatHavRem);
        container.Controls.Add(new LiteralControl("\r\n    </table>\r\n"));
    }

    /// <summary>
    /// Writes one table row as literal text around the given controls: the label cell first, then
    /// one cell per editor. With spanEditor true, each editor cell gets colspan 2, so a single
    /// combo box fills the width of a two-editor row.
    /// </summary>
    private static void AddRow(Control container, Control label, bool spanEditor, params Control[] editors)
    {
        container.Controls.Add(new LiteralControl("        <tr>\r\n            <td align=\"left\">\r\n                "));
        container.Controls.Add(label);
        foreach (Control editor in editors)
        {
            // Each editor closes the previous cell and opens its own, so exactly one closing td
            // follows the loop.
            container.Controls.Add(new LiteralControl(spanEditor
                ? "\r\n            </td>\r\n            <td align=\"left\" colspan=\"2\">\r\n                "
                : "\r\n            </td>\r\n            <td align=\"left\">\r\n                "));
            container.Controls.Add(editor);
        }
        container.Controls.Add(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n"));
    }

    /// <summary>
    /// Builds the same label-plus-editors layout as AddRow, but from HtmlTableRow and HtmlTableCell
    /// server controls, so the whole row can be hidden while its editors stay in the tree.
    /// </summary>
    private HtmlTableRow CreateRow(string id, bool visible, Control label, bool spanEditor, params Control[] editors)
    {
        HtmlTableRow row = new HtmlTableRow();
        // TemplateControl ties the row to this page, because no markup parser creates it.
        row.TemplateControl = this;
        row.ID = id;
        row.Visible = visible;
        row.Cells.Add(CreateCell(label, false));
        foreach (Control editor in editors)
        {
            row.Cells.Add(CreateCell(editor, spanEditor));
        }
        return row;
    }

    /// <summary>
    /// Whitespace literals on both sides match the indentation of the literal rows, so both kinds
    /// of row render alike.
    /// </summary>
    private static HtmlTableCell CreateCell(Control content, bool span)
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        cell.Align = "left";
        if (span)
        {
            cell.ColSpan = 2;
        }
        cell.Controls.Add(new LiteralControl("\r\n                "));
        cell.Controls.Add(content);
        cell.Controls.Add(new LiteralControl("\r\n            "));
        return cell;
    }

    /// <summary>
    /// All four factories follow one sequence: bind to this page, apply the skin, set ID and
    /// UIPOPKey, and return the control unattached for the caller to place.
    /// </summary>
    private RCLabel CreateLabel(string id, string popKey)
    {
        RCLabel label = new RCLabel();
        label.TemplateControl = this;
        label.ApplyStyleSheetSkin(this);
        label.ID = id;
        label.UIPOPKey = popKey;
        return label;
    }

    private RCTextEdit CreateTextEdit(string id, string popKey)
    {
        RCTextEdit edit = new RCTextEdit();
        edit.TemplateControl = this;
        edit.ApplyStyleSheetSkin(this);
        edit.ID = id;
        edit.UIPOPKey = popKey;
        return edit;
    }

    private RCDateTimeEdit CreateDateTimeEdit(string id, string popKey)
    {
        RCDateTimeEdit edit = new RCDateTimeEdit();
        edit.TemplateControl = this;
        edit.ApplyStyleSheetSkin(this);
        edit.ID = id;
        edit.UIPOPKey = popKey;
        return edit;
    }

    private RCCheckBox CreateCheckBox(string id, string popKey)
    {
        RCCheckBox checkBox = new RCCheckBox();
        checkBox.TemplateControl = this;
        checkBox.ApplyStyleSheetSkin(this);
        checkBox.ID = id;
        checkBox.UIPOPKey = popKey;
        // The check box hides its own text because the label in the neighbouring cell carries the
        // caption.
        checkBox.ShowText = false;
        return checkBox;
    }

    /// <summary>
    /// Adds one ListItem per value with only Value set. Every item whose value equals selectedValue
    /// is marked selected, so if none matches, no item is preselected.
    /// </summary>
    private RCComboBox CreateComboBox(string id, string popKey, string selectedValue, params string[] values)
    {
        RCComboBox comboBox = new RCComboBox();
        comboBox.TemplateControl = this;
        comboBox.ApplyStyleSheetSkin(this);
        comboBox.ID = id;
        comboBox.UIPOPKey = popKey;
        foreach (string value in values)
        {
            System.Web.UI.WebControls.ListItem item = new System.Web.UI.WebControls.ListItem();
            item.Value = value;
            if (value == selectedValue)
            {
                item.Selected = true;
            }
            comboBox.Items.Add(item);
        }
        return comboBox;
    }
}
