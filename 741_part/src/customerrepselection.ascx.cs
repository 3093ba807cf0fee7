/*
 * A web user control for choosing a customer representative by number, with optional rows for
 * customer and complaint details. It builds its whole control tree in code: a numeric editor and a
 * hidden read-only label for the same code, a refresh image button, a name label, and two hidden
 * table rows. Clicking the button looks up the representative's name and copies the code into the
 * read-only label. It then clears the complaint code and finally calls any registered
 * CustomerRepresantativeCodeChange delegate. SetSelection switches between the editable and
 * read-only views, and the Show methods and property setters control which extra rows render.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.UIService.Core.UserManagement;
using Dorlevel.POPS.Core.UserManagement;
using Dorlevel.POPS.Core;
using Dorlevel.UIService.Core.Common;
using Dorlevel.WEB.UI.Common;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.POPS.Common;


/// <summary>
/// Kullanýc►Secim kullanýcý kontrolünün arka kod dosyasý
/// </summary>
public delegate void CustomerRepresantativeCodeChange(int CustomerRepresantativeCode);

[BWFModule(42)]
[BWFProgram(49)]
public class NUserControls_NPTemelSet_CRM_CRMCustomerRepSelection : Dorlevel.WEB.UI.RCUIBusinessUserControl<CRMCustomerRepresantativeUI, CRMCustomerRepresantativePOPS>
{
    /// <summary>
    /// Every field below stays null until FrameworkInitialize runs BuildControlTree, so the public
    /// properties and methods, which use these fields directly, only work after that point.
    /// </summary>
    protected LanguageBagExtender RcLangBagExtender;
    protected RCLabel RCRepLbl;
    protected RCNumericEdit RCRepCode;
    protected RCDBNumberLabel RCRepVal;
    protected ImageButton RCRefreshImg;
    protected HtmlTableCell BtnImg;
    protected RCLabel RCRepNamelbl;
    protected RCDBLabel RCRepNameTxt;
    protected RCLabel lbCustomerCodeTitle;
    protected RCLabel lbCustomerCode;
    protected RCLabel lbCustomerNameTitle;
    protected RCLabel lbCustomerName;
    protected HtmlTableRow trCompCustomerCode;
    protected RCLabel RCComplaintCodeLbl;
    protected RCDBLabel RCComplaintCodetxt;
    protected RCLabel lblComplainDesclbl;
    protected RCDBLabel lblComplainDescText;
    protected HtmlTableRow CompCodeRow;

    /// <summary>
    /// Kontrol ağacını oluşturur
    /// </summary>
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        // Building the tree right after base initialisation makes every control exist before view
        // state, events or the property setters below touch it.
        BuildControlTree();
    }

    /// <summary>
    /// Creates each child control, wires the refresh click, and then appends controls and literal
    /// HTML fragments in a fixed order that together form a single table.
    /// </summary>
    private void BuildControlTree()
    {
        RcLangBagExtender = new LanguageBagExtender();
        RcLangBagExtender.ID = "RcLangBagExtender";

        RCRepLbl = new RCLabel();
        // Applies the page's style sheet skin to a control created in code.
        RCRepLbl.ApplyStyleSheetSkin(Page);
        RCRepLbl.ID = "RCRepLbl";
        RCRepLbl.UIPOPKey = "CustomerRepresantativeCode";

        RCRepCode = new RCNumericEdit();
        RCRepCode.ApplyStyleSheetSkin(Page);
        RCRepCode.ID = "RCRepCode";
        // The editor, the hidden value label and the caption all use the same UIPOPKey, so they
        // bind to one field.
        RCRepCode.UIPOPKey = "CustomerRepresantativeCode";
        // IntegerPositive mode lets the editor accept only non-negative whole numbers.
        RCRepCode.DataMode = NumericDataMode.IntegerPositive;

        RCRepVal = new RCDBNumberLabel();
        RCRepVal.ApplyStyleSheetSkin(Page);
        RCRepVal.ID = "RCRepVal";
        RCRepVal.UIPOPKey = "CustomerRepresantativeCode";
        // Hidden by default because the editable view is the starting state; SetSelection(false)
        // shows this label instead of the editor.
        RCRepVal.Visible = false;

        RCRefreshImg = new ImageButton();
        RCRefreshImg.ApplyStyleSheetSkin(Page);
        RCRefreshImg.ID = "RCRefreshImg";
        RCRefreshImg.ImageUrl = "~/NImages/NButtons/getData.gif";
        RCRefreshImg.Attributes["Style"] = "cursor: pointer";
        RCRefreshImg.Click += RCRefreshImg_Click;

        // The button is wrapped in its own cell so it can sit between the literal td fragments as
        // a separate table column.
        BtnImg = CreateCell(RCRefreshImg);
        BtnImg.Align = "left";
        BtnImg.ID = "BtnImg";

        RCRepNamelbl = new RCLabel();
        RCRepNamelbl.ApplyStyleSheetSkin(Page);
        RCRepNamelbl.ID = "RCRepNamelbl";
        RCRepNamelbl.UIPOPKey = "CustomerRepresantativeName";

        RCRepNameTxt = new RCDBLabel();
        RCRepNameTxt.ApplyStyleSheetSkin(Page);
        RCRepNameTxt.ID = "RCRepNameTxt";
        RCRepNameTxt.UIPOPKey = "CustomerRepresantativeName";
        RCRepNameTxt.CssClass = "Header4";

        lbCustomerCodeTitle = new RCLabel();
        lbCustomerCodeTitle.ApplyStyleSheetSkin(Page);
        lbCustomerCodeTitle.ID = "lbCustomerCodeTitle";

        lbCustomerCode = new RCLabel();
        lbCustomerCode.ApplyStyleSheetSkin(Page);
        lbCustomerCode.ID = "lbCustomerCode";
        lbCustomerCode.CssClass = "Header4";

        lbCustomerNameTitle = new RCLabel();
        lbCustomerNameTitle.ApplyStyleSheetSkin(Page);
        lbCustomerNameTitle.ID = "lbCustomerNameTitle";

        lbCustomerName = new RCLabel();
        lbCustomerName.ApplyStyleSheetSkin(Page);
        lbCustomerName.ID = "lbCustomerName";
        lbCustomerName.CssClass = "Header4";

        // Five cells: code title, code value spanning two columns, spacer, name title and name
        // value, which match the six columns of the first row. It stays hidden until
        // SetCustomerInfo or ShowCustomerInfo(true).
        trCompCustomerCode = new HtmlTableRow();
        trCompCustomerCode.ID = "trCompCustomerCode";
        trCompCustomerCode.Visible = false;
        trCompCustomerCode.Cells.Add(CreateCell(lbCustomerCodeTitle));
        HtmlTableCell customerCodeCell = CreateCell(lbCustomerCode);
        customerCodeCell.Align = "left";
        customerCodeCell.ColSpan = 2;
        trCompCustomerCode.Cells.Add(customerCodeCell);
        trCompCustomerCode.Cells.Add(CreateSpacerCell());
        trCompCustomerCode.Cells.Add(CreateCell(lbCustomerNameTitle));
        trCompCustomerCode.Cells.Add(CreateCell(lbCustomerName));

        RCComplaintCodeLbl = new RCLabel();
        RCComplaintCodeLbl.ApplyStyleSheetSkin(Page);
        RCComplaintCodeLbl.ID = "RCComplaintCodeLbl";

        RCComplaintCodetxt = new RCDBLabel();
        RCComplaintCodetxt.ApplyStyleSheetSkin(Page);
        RCComplaintCodetxt.ID = "RCComplaintCodetxt";

        lblComplainDesclbl = new RCLabel();
        lblComplainDesclbl.ApplyStyleSheetSkin(Page);
        lblComplainDesclbl.ID = "lblComplainDesclbl";

        lblComplainDescText = new RCDBLabel();
        lblComplainDescText.ApplyStyleSheetSkin(Page);
        lblComplainDescText.ID = "lblComplainDescText";

        // Same layout as the customer row, for the complaint code and its description; it is shown
        // when ComplaintCode gets a non-empty value or ShowComplaintCode(true) is called.
        CompCodeRow = new HtmlTableRow();
        CompCodeRow.ID = "CompCodeRow";
        CompCodeRow.Visible = false;
        CompCodeRow.Cells.Add(CreateCell(RCComplaintCodeLbl));
        HtmlTableCell complaintCodeCell = CreateCell(RCComplaintCodetxt);
        complaintCodeCell.Align = "left";
        complaintCodeCell.ColSpan = 2;
        CompCodeRow.Cells.Add(complaintCodeCell);
        CompCodeRow.Cells.Add(CreateSpacerCell());
        CompCodeRow.Cells.Add(CreateCell(lblComplainDesclbl));
        HtmlTableCell complainDescCell = CreateCell(lblComplainDescText);
        complainDescCell.Align = "left";
        CompCodeRow.Cells.Add(complainDescCell);

        // The order of these Add calls is the markup order: each literal closes or opens the td
        // and tr tags around the next control, so reordering or removing one breaks the table
        // structure.
        Controls.Add(RcLangBagExtender);
        Controls.Add(new LiteralControl("\r\n<div style=\"width: 100%; padding: 0; margin: 0\">\r\n    <table cellpadding=\"2\">\r\n        <tr>\r\n            <td>\r\n                "));
        Controls.Add(RCRepLbl);
        Controls.Add(new LiteralControl("\r\n            </td>\r\n            <td align=\"left\">\r\n                "));
        Controls.Add(RCRepCode);
        Controls.Add(new LiteralControl("\r\n                "));
        Controls.Add(RCRepVal);
        Controls.Add(new LiteralControl("\r\n            </td>\r\n            "));
        Controls.Add(BtnImg);
        Controls.Add(new LiteralControl("\r\n            <td class=\"toolbarara\">\r\n            </td>\r\n            <td>\r\n                "));
        Controls.Add(RCRepNamelbl);
        Controls.Add(new LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
        Controls.Add(RCRepNameTxt);
        Controls.Add(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n        "));
        Controls.Add(trCompCustomerCode);
        Controls.Add(new LiteralControl("\r\n        "));
        Controls.Add(CompCodeRow);
        Controls.Add(new LiteralControl("\r\n    </table>\r\n</div>\r\n"));
    }

    /// <summary>
    /// Wraps one control in a new td so it can be added to an HtmlTableRow.
    /// </summary>
    private static HtmlTableCell CreateCell(Control content)
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        cell.Controls.Add(content);
        return cell;
    }

    /// <summary>
    /// An empty td with the same toolbarara class as the spacer cell written as literal markup in
    /// the first row.
    /// </summary>
    private static HtmlTableCell CreateSpacerCell()
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        cell.Attributes["class"] = "toolbarara";
        return cell;
    }

    /// <summary>
    /// Belirtilen kullanýcý koduna göre kullanýcý adýný
    /// </summary>
    /// <param name="UserId">Kullanýcý Id</param>
    private void SetUserName(int UserId)
    {
        // The segment value is turned into a string and then into an int, so a value whose text is
        // not an integer makes Convert.ToInt32 throw a FormatException before any lookup.
        RCRepNameTxt.Text = UIObject.GetRepresantativeName(Convert.ToInt32((LogonDetail.PackageSegmentValue).ToString()), UserId);
    }
    /// <summary>
    /// Þikayet tanýmýna göre þikayet adýný
    /// </summary>
    /// <param name="code">Þikayet kodu</param>
    private void SetComplainName(string code)
    {
        // When RCCoreLib.Assigned rejects the code, no lookup is made and the description label
        // keeps its earlier text.
        if (RCCoreLib.Assigned(code))
            lblComplainDescText.Text = UIObject.GetComplainName(code);
    }

    /// <summary>
    /// Müþteri bilgilerini kontrole yansýtýr
    /// </summary>
    /// <param name="CustomerCode">Müþteri Kodu</param>
    /// <param name="CustomerName">Müþteri Adý</param>
    public void SetCustomerInfo(string CustomerCode, string CustomerName)
    {
        // Showing the row here means callers don't need to call ShowCustomerInfo(true) as well.
        trCompCustomerCode.Visible = true;
        lbCustomerCode.Text = CustomerCode;
        lbCustomerName.Text = CustomerName;
    }

    /// <summary>
    /// Bu event çok dilli alanlarýn eklenmesi için kullanýlmýþtýr. context menü nesnesine sahip bu kontrol dil matrisine eklenir.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        // The caption label gets the resource as Text and the value label gets the same resource
        // as ToolTip, so each value shows its caption when hovered. The customer title labels get
        // Text only.
        RcLangBagExtender.AddControlPropRes(RCComplaintCodeLbl, new Dorlevel.Core.LanguageResource(42, 1825), "Text");
        RcLangBagExtender.AddControlPropRes(RCComplaintCodetxt, new Dorlevel.Core.LanguageResource(42, 1825), "ToolTip");
        RcLangBagExtender.AddControlPropRes(lblComplainDesclbl, new Dorlevel.Core.LanguageResource(42, 975), "Text");
        RcLangBagExtender.AddControlPropRes(lblComplainDescText, new Dorlevel.Core.LanguageResource(42, 975), "ToolTip");
        RcLangBagExtender.AddControlPropRes(lbCustomerCodeTitle, new Dorlevel.Core.LanguageResource(42, 124), "Text");
        RcLangBagExtender.AddControlPropRes(lbCustomerNameTitle, new Dorlevel.Core.LanguageResource(42, 125), "Text");
    }

    #region Public methods

    /// <summary>
    /// Backing field for the single change callback. The property setter stores the delegate as
    /// given, so assigning with = replaces any earlier handler.
    /// </summary>
    private CustomerRepresantativeCodeChange fOnCustomerRepCodeChange;

    /// <summary>
    /// Müþteri Numarasý Deðiþtirildiðinde OnCustomerRepresantativeCodeChange olayý tetikler
    /// </summary>
    public CustomerRepresantativeCodeChange OnCustomerRepresantativeCodeChange
    {
        get
        {
            return fOnCustomerRepCodeChange;
        }
        set
        {
            fOnCustomerRepCodeChange = value;
        }
    }

    #endregion
    /// <summary>
    /// Hesapla click event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void RCRefreshImg_Click(object sender, ImageClickEventArgs e)
    {
        // Uses the editor's current value for the name lookup, then mirrors its text into the
        // read-only label so both views show the same code.
        SetUserName(RCRepCode.ValueShort);
        RCRepVal.Text = RCRepCode.Text;
        // Going through the property clears the complaint text and hides the complaint row,
        // because the new representative makes the old complaint code stale.
        ComplaintCode = string.Empty;
        // The callback runs last, so a subscriber already sees the new name and the cleared
        // complaint code.
        if (RCCoreLib.Assigned(fOnCustomerRepCodeChange))
            fOnCustomerRepCodeChange(RCRepCode.ValueShort);
    }

    #region Public Properties
    /// <summary>
    /// Kullanýcý seçim kontrolündeki Kulllanýcý numarasýný geri döndürür yada deðer atar
    /// </summary>
    public int CustomerRepresantativeCode
    {
        get
        {
            // Reads the editor's ValueShort, while the setter writes the editor's Text.
            return RCRepCode.ValueShort;
        }
        set
        {
            // Skips work when the text is unchanged: if the editor shows "15", setting 15 does
            // nothing, while setting 16 writes "16" to both the editor and the label and looks up
            // the new name. Unlike the refresh click, this does not clear the complaint code or
            // raise the callback.
            if (RCRepCode.Text != value.ToString())
            {
                RCRepCode.Text = value.ToString();
                RCRepVal.Text = RCRepCode.Text;
                SetUserName(value);
            }
        }
    }

    /// <summary>
    /// Kullanýcý seçim kontrolündeki þikayet koduna deðer atar
    /// </summary>
    public string ComplaintCode
    {
        get { return RCComplaintCodetxt.Text; }
        set
        {
            RCComplaintCodetxt.Text = value;
            // The row is shown only for a value that differs from string.Empty, so setting ""
            // hides it again even after ShowComplaintCode(true).
            CompCodeRow.Visible = value != string.Empty;
            // Passes the text read back from the label, which is the value just assigned.
            SetComplainName(ComplaintCode);
        }
    }

    #endregion
    /// <summary>
    /// Belirtilen duruma göre kullanýcý seçim kontrolünü gizler ya da gösterir
    /// </summary>
    /// <param name="Enable"></param>
    public void SetSelection(bool Enable)
    {
        // true shows the editor and refresh button and hides the read-only label; false does the
        // reverse. The name label stays visible in both views.
        RCRepCode.Visible = Enable;
        RCRepVal.Visible = !Enable;
        RCRefreshImg.Visible = Enable;
    }

    /// <summary>
    /// Þikayet kodu deðerlerini gösterir ya da gizler
    /// </summary>
    /// <param name="Show"></param>
    public void ShowComplaintCode(bool Show)
    {
        // Sets visibility regardless of content, so true can show an empty complaint row; a later
        // ComplaintCode assignment sets visibility again from the value.
        CompCodeRow.Visible = Show;
    }

    /// <summary>
    /// Müþteri bilgilerini gösteri ya da gizler
    /// </summary>
    /// <param name="Show"></param>
    public void ShowCustomerInfo(bool Show)
    {
        // Only toggles the row and leaves the code and name texts as they are, so hiding and then
        // showing again restores the earlier values.
        trCompCustomerCode.Visible = Show;
    }
}
