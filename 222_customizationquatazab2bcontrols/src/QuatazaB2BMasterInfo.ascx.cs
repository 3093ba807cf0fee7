/*
 * Builds in code the control tree of a user control for B2B order header options. It holds an
 * editable table and a read-only table with the same fields. FrameworkInitialize adds a style
 * block, then the edit table, then the read-only table. Each build method assigns the protected
 * fields as it creates the controls. Small helpers apply the page skin, set IDs and wrap children
 * in cells padded with whitespace literals. Radio lists get fixed item sets: edit lists preselect
 * their first item, while read-only lists select nothing and are disabled.
 */
using System.IO.Compression;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Web.SessionState;
using System.Web.Security;
using Microsoft.VisualBasic;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Common;
using System.Web.UI.DataVisualization.Charting;
using Dorlevel.Database.Common;
using System.Drawing;
using Infragistics.WebUI.WebDataInput;


/// <summary>
/// QuatazaB2B projesi controller ascx-nin partial sınıfı
/// </summary>
public partial class QuatazaB2BMasterInfo : Dorlevel.WEB.UI.RCUserControl
{
    /// <summary>
    /// Assigned to AppRelativeVirtualPath in the constructor, which ASP.NET uses to resolve
    /// app-relative paths from inside this control.
    /// </summary>
    private const string ControlPath = "~/Customization/Quataza/B2B/Controls/QuatazaB2BMasterInfo.ascx";
    private const string CustomerCodeControlPath = "~/Customization/Quataza/B2B/Controls/QuatazaB2BCustomerCode.ascx";
    /// <summary>
    /// CellIndent and CellEnd are whitespace-only literals placed between cell children; they
    /// change only the layout of the rendered markup text.
    /// </summary>
    private const string CellIndent = "\r\n            ";
    private const string CellEnd = "\r\n        ";
    /// <summary>
    /// Used only for the caption cells of the read-only table, through CreateReadOnlyRow.
    /// </summary>
    private const string ReadOnlyCaptionStyle = "width:150px; background-color:#FCEE35;";
    private const string TableStyle = "border-collapse:collapse;";

    // Düzenleme tablosu
    protected HtmlTable tblEdit;
    /// <summary>
    /// These edit-table fields stay null until BuildEditTable runs from FrameworkInitialize.
    /// </summary>
    protected HtmlTableRow trCustCode;
    protected RCLabel lblCusCode;
    protected QuatazaB2BCustomerCode CustCode;
    protected RCLabel lblDelCust;
    protected DropDownList cmbDelCust;
    protected AjaxControlToolkit.ListSearchExtender lstSrc;
    protected RCLabel lblSevKos;
    protected RCRadioButtonList cmbSevKos;
    protected RCLabel lblIsDev;
    protected RCRadioButtonList cmbIsDev;
    protected RCLabel lblTamTes;
    protected RCRadioButtonList cmbTamTes;
    protected RCLabel lblTamTesDesc;
    protected RCLabel lblRezSip;
    protected HtmlGenericControl lblTesTar;
    protected RCLabel lblTesTar2;
    protected RCRadioButtonList cmbRezSip;
    protected RCLabel lblValRezSip;
    protected HtmlGenericControl divTesTar;
    protected TextBox txtTesTar;
    protected AjaxControlToolkit.MaskedEditExtender maskTesTar;
    protected AjaxControlToolkit.MaskedEditValidator mvTesTar;
    protected RCLabel lblManSip;
    protected RCRadioButtonList cmbManSip;
    protected RCLabel RCLabel8;
    protected RCTextEdit txtSipNot;

    // Salt okunur tablo
    protected HtmlTable tblReadOnly;
    /// <summary>
    /// These read-only-table fields are assigned only in BuildReadOnlyTable.
    /// </summary>
    protected RCLabel RCLabel5;
    protected RCDBLabel dblblCusCod;
    protected RCLabel RCLabel1;
    protected RCDBLabel dblblDelCust;
    protected RCLabel RCLabel2;
    protected RCRadioButtonList cmbSevKosReadOnly;
    protected RCLabel RCLabel3;
    protected RCRadioButtonList cmbIsDevReadOnly;
    protected RCLabel RCLabel4;
    protected RCRadioButtonList cmbTamTesReadOnly;
    protected RCLabel RCLabel6;
    protected RCRadioButtonList cmbRezSipReadOnly;
    protected RCLabel RCLabel7;
    protected RCRadioButtonList cmbManSipReadOnly;
    protected RCLabel RCLabel9;
    protected RCDBLabel dblblTesTar;
    protected RCLabel RCLabel10;
    protected RCDBLabel dblblSipNot;

    public QuatazaB2BMasterInfo()
    {
        AppRelativeVirtualPath = ControlPath;
    }

    /// <summary>
    /// The base call comes first, then the controls are added in render order: style block, edit
    /// table, separator, read-only table.
    /// </summary>
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        // Hides elements with class prmpt, which is the PromptCssClass given to lstSrc, so the
        // list-search prompt text does not show.
        Controls.Add(new LiteralControl("\r\n<style type=\"text/css\">\r\n    .prmpt\r\n    {\r\n    \tdisplay: none;\r\n    }\r\n</style>\r\n"));
        Controls.Add(BuildEditTable());
        Controls.Add(new LiteralControl("\r\n"));
        Controls.Add(BuildReadOnlyTable());
    }

    private HtmlTable BuildEditTable()
    {
        lblCusCode = CreateLabel("lblCusCode", "Bayi Kodu");
        // The loaded control must be a QuatazaB2BCustomerCode, or the cast throws.
        CustCode = (QuatazaB2BCustomerCode)LoadControl(CustomerCodeControlPath);
        CustCode.ID = "CustCode";
        CustCode.UIPopKey = "CustomerId";
        CustCode.DataField = "CARI_KODU";
        // This is the only edit row kept in a field and given an ID; the other rows stay local
        // variables.
        trCustCode = CreateRow(CreateCell("width: 150px", lblCusCode), CreateCell(null, CustCode));
        trCustCode.ID = "trCustCode";
        trCustCode.Align = "left";

        lblDelCust = CreateLabel("lblDelCust", "Teslim Alan ve Adresi");
        cmbDelCust = new DropDownList();
        // The skin is applied before any property is set, so the values assigned afterwards take
        // precedence over the skin's values.
        cmbDelCust.ApplyStyleSheetSkin(Page);
        cmbDelCust.ID = "cmbDelCust";
        lstSrc = new AjaxControlToolkit.ListSearchExtender();
        lstSrc.ApplyStyleSheetSkin(Page);
        lstSrc.ID = "lstSrc";
        // Links to cmbDelCust by ID string, so renaming either control's ID requires changing the
        // other.
        lstSrc.TargetControlID = "cmbDelCust";
        lstSrc.PromptCssClass = "prmpt";
        HtmlTableRow delCustRow = CreateRow(CreateCell("width:150px", lblDelCust), CreateCell(null, cmbDelCust, lstSrc));

        lblSevKos = CreateLabel("lblSevKos", "Sevkiyat Koşulu");
        cmbSevKos = CreateRadioList("cmbSevKos", "ACIKLAMA");
        // Passing true preselects "Müşteriye Teslim" (FR); the other two options start unselected.
        AddShippingItems(cmbSevKos.Items, true);
        HtmlTableRow sevKosRow = CreateRow(CreateCell("width:150px", lblSevKos), CreateCell(null, cmbSevKos));

        lblIsDev = CreateLabel("lblIsDev", "İş Devamı?");
        cmbIsDev = CreateRadioList("cmbIsDev", "KOD1");
        AddYesNoItems(cmbIsDev.Items, true);
        HtmlTableRow isDevRow = CreateRow(CreateCell(null, lblIsDev), CreateCell(null, cmbIsDev));

        lblTamTes = CreateLabel("lblTamTes", "Tam Teslimat?");
        cmbTamTes = CreateRadioList("cmbTamTes", "KOD2");
        // With AutoPostBack, picking an option posts the page back and raises
        // TamTesSelectedIndexChanged on the server.
        cmbTamTes.AutoPostBack = true;
        AddYesNoItems(cmbTamTes.Items, true);
        cmbTamTes.SelectedIndexChanged += TamTesSelectedIndexChanged;
        lblTamTesDesc = CreateLabel("lblTamTesDesc", "Hayır, siparişim tek seferde gelmeyebilir.");
        lblTamTesDesc.ForeColor = Color.Red;
        HtmlTableCell tamTesCaption = CreateCell(null, lblTamTes);
        tamTesCaption.VAlign = "middle";
        HtmlTableCell tamTesValue = CreateCell(null, cmbTamTes, lblTamTesDesc);
        tamTesValue.VAlign = "top";
        HtmlTableRow tamTesRow = CreateRow(tamTesCaption, tamTesValue);

        lblRezSip = CreateLabel("lblRezSip", "Rezerve Sipariş?");
        lblTesTar2 = CreateLabel("lblTesTar2", "Sevk Tarihi");
        // A plain div, hidden by an inline style, that holds two line breaks followed by the "Sevk
        // Tarihi" caption. This build step never makes it visible.
        lblTesTar = new HtmlGenericControl("div");
        lblTesTar.ID = "lblTesTar";
        lblTesTar.Attributes["style"] = "display:none;";
        lblTesTar.Controls.Add(new LiteralControl("\r\n            <br />\r\n            <br />\r\n            "));
        lblTesTar.Controls.Add(lblTesTar2);

        // A null dataField leaves DataValueField and DataField unset, unlike the lists bound to
        // ACIKLAMA, KOD1 and KOD2.
        cmbRezSip = CreateRadioList("cmbRezSip", null);
        cmbRezSip.AutoPostBack = true;
        AddYesNoItems(cmbRezSip.Items, true);
        cmbRezSip.SelectedIndexChanged += RezSipSelectedIndexChanged;

        lblValRezSip = new RCLabel();
        lblValRezSip.ApplyStyleSheetSkin(Page);
        lblValRezSip.ID = "lblValRezSip";
        // Starts hidden via inline style; the red reminder text is present in the page but not
        // displayed.
        lblValRezSip.Attributes["style"] = "display:none;";
        lblValRezSip.ForeColor = Color.Red;
        lblValRezSip.Text = "Rezerve sipariş için lütfen sevk tarihini belirtiniz!";

        // BuildShipDateEditor also assigns txtTesTar, maskTesTar and mvTesTar, so those fields are
        // set once this line has run.
        divTesTar = BuildShipDateEditor();
        HtmlTableRow rezSipRow = CreateRow(CreateCell(null, lblRezSip, lblTesTar), CreateCell(null, cmbRezSip, lblValRezSip, divTesTar));

        lblManSip = CreateLabel("lblManSip", "Mantolama Siparişi?");
        cmbManSip = CreateRadioList("cmbManSip", null);
        AddYesNoItems(cmbManSip.Items, true);
        HtmlTableRow manSipRow = CreateRow(CreateCell(null, lblManSip), CreateCell(null, cmbManSip));

        RCLabel8 = CreateLabel("RCLabel8", "Sipariş Notu");
        txtSipNot = new RCTextEdit();
        txtSipNot.ApplyStyleSheetSkin(Page);
        txtSipNot.ID = "txtSipNot";
        txtSipNot.Width = new Unit(300d, UnitType.Pixel);
        txtSipNot.DataField = "TBLFATUEK.ACIK4";
        // Limits the order note to 140 characters.
        txtSipNot.MaxLength = 140;
        HtmlTableRow sipNotRow = CreateRow(CreateCell(null, RCLabel8), CreateCell(null, txtSipNot));

        tblEdit = new HtmlTable();
        tblEdit.Width = "100%";
        tblEdit.Border = 1;
        tblEdit.Attributes["style"] = TableStyle;
        tblEdit.CellPadding = 2;
        tblEdit.CellSpacing = 0;
        tblEdit.ID = "tblEdit";
        // Rows appear in the order they are added here: customer, delivery, shipping,
        // continuation, full delivery, reservation, mantolama, note.
        tblEdit.Rows.Add(trCustCode);
        tblEdit.Rows.Add(delCustRow);
        tblEdit.Rows.Add(sevKosRow);
        tblEdit.Rows.Add(isDevRow);
        tblEdit.Rows.Add(tamTesRow);
        tblEdit.Rows.Add(rezSipRow);
        tblEdit.Rows.Add(manSipRow);
        tblEdit.Rows.Add(sipNotRow);
        return tblEdit;
    }

    private HtmlGenericControl BuildShipDateEditor()
    {
        txtTesTar = new TextBox();
        txtTesTar.ApplyStyleSheetSkin(Page);
        txtTesTar.ID = "txtTesTar";
        // A plain TextBox has no DataField properties, so these values go into Attributes and
        // render as HTML attributes on the input.
        txtTesTar.Attributes["DataValueField"] = "SIPARIS_TEST";
        txtTesTar.Attributes["DataField"] = "SIPARIS_TEST";

        maskTesTar = new AjaxControlToolkit.MaskedEditExtender();
        maskTesTar.ApplyStyleSheetSkin(Page);
        maskTesTar.ID = "maskTesTar";
        maskTesTar.MaskType = AjaxControlToolkit.MaskedEditType.Date;
        // Each 9 stands for one digit, giving a two-digit day and month and a four-digit year.
        maskTesTar.Mask = "99/99/9999";
        maskTesTar.TargetControlID = "txtTesTar";

        mvTesTar = new AjaxControlToolkit.MaskedEditValidator();
        mvTesTar.ApplyStyleSheetSkin(Page);
        mvTesTar.ID = "mvTesTar";
        // The validator finds the extender and the text box by ID strings, which must match the
        // IDs set above.
        mvTesTar.ControlExtender = "maskTesTar";
        mvTesTar.ControlToValidate = "txtTesTar";
        mvTesTar.EmptyValueMessage = " Sevk tarihi boş olmaz";
        mvTesTar.EmptyValueBlurredText = " Sevk tarihi boş olmaz";
        mvTesTar.InvalidValueMessage = " Lütfen tarih biçimini kontrol ediniz";
        mvTesTar.InvalidValueBlurredMessage = " Lütfen tarih biçimini kontrol ediniz";
        mvTesTar.Attributes["style"] = "color:Red; font-weight:bold;";
        // Accepts days 01–31, months 01–12 and years 1900–2099, separated by dash, space, slash or
        // dot. A day of 32 or a month of 13 fails. Day 31 with month 02 still passes, because the
        // expression does not check day and month together.
        mvTesTar.ValidationExpression = "(0[1-9]|[12][0-9]|3[01])[- /.](0[1-9]|1[012])[- /.](19|20)\\d\\d";

        HtmlGenericControl div = new HtmlGenericControl("div");
        div.ID = "divTesTar";
        // The date editor starts hidden through CSS, while the controls inside it are still
        // rendered.
        div.Attributes["style"] = "display:none;";
        div.Controls.Add(new LiteralControl("\r\n            <br />\r\n            "));
        div.Controls.Add(txtTesTar);
        div.Controls.Add(new LiteralControl(CellIndent));
        div.Controls.Add(maskTesTar);
        div.Controls.Add(new LiteralControl(CellIndent));
        div.Controls.Add(mvTesTar);
        return div;
    }

    private HtmlTable BuildReadOnlyTable()
    {
        RCLabel5 = CreateLabel("RCLabel5", "Bayi Kodu");
        dblblCusCod = CreateDBLabel("dblblCusCod");

        RCLabel1 = CreateLabel("RCLabel1", "Teslim Alan");
        dblblDelCust = CreateDBLabel("dblblDelCust");

        RCLabel2 = CreateLabel("RCLabel2", "Sevkiyat Koşulu");
        cmbSevKosReadOnly = CreateReadOnlyList("cmbSevKosReadOnly");
        // Passing false leaves every item unselected, so these disabled lists display nothing
        // chosen until a value is set.
        AddShippingItems(cmbSevKosReadOnly.Items, false);

        RCLabel3 = CreateLabel("RCLabel3", "İş Devamı?");
        cmbIsDevReadOnly = CreateReadOnlyList("cmbIsDevReadOnly");
        AddYesNoItems(cmbIsDevReadOnly.Items, false);

        RCLabel4 = CreateLabel("RCLabel4", "Tam Teslimat?");
        cmbTamTesReadOnly = CreateReadOnlyList("cmbTamTesReadOnly");
        AddYesNoItems(cmbTamTesReadOnly.Items, false);

        RCLabel6 = CreateLabel("RCLabel6", "Rezerve Sipariş?");
        cmbRezSipReadOnly = CreateReadOnlyList("cmbRezSipReadOnly");
        AddYesNoItems(cmbRezSipReadOnly.Items, false);

        RCLabel7 = CreateLabel("RCLabel7", "Mantolama Siparişi?");
        cmbManSipReadOnly = CreateReadOnlyList("cmbManSipReadOnly");
        AddYesNoItems(cmbManSipReadOnly.Items, false);

        RCLabel9 = CreateLabel("RCLabel9", "Sevk Tarihi");
        dblblTesTar = CreateDBLabel("dblblTesTar");

        RCLabel10 = CreateLabel("RCLabel10", "Sipariş Notu");
        dblblSipNot = CreateDBLabel("dblblSipNot");
        // Matches the 300-pixel width of txtSipNot in the edit table.
        dblblSipNot.Width = new Unit(300d, UnitType.Pixel);

        tblReadOnly = new HtmlTable();
        tblReadOnly.Width = "50%";
        tblReadOnly.CellPadding = 2;
        tblReadOnly.CellSpacing = 0;
        tblReadOnly.ID = "tblReadOnly";
        // Visible=false keeps the whole table out of the rendered output, unlike the display:none
        // used on the hidden edit-table divs.
        tblReadOnly.Visible = false;
        tblReadOnly.Border = 1;
        tblReadOnly.Attributes["style"] = TableStyle;
        tblReadOnly.Rows.Add(CreateReadOnlyRow(RCLabel5, dblblCusCod));
        tblReadOnly.Rows.Add(CreateReadOnlyRow(RCLabel1, dblblDelCust));
        tblReadOnly.Rows.Add(CreateReadOnlyRow(RCLabel2, cmbSevKosReadOnly));
        tblReadOnly.Rows.Add(CreateReadOnlyRow(RCLabel3, cmbIsDevReadOnly));
        tblReadOnly.Rows.Add(CreateReadOnlyRow(RCLabel4, cmbTamTesReadOnly));
        tblReadOnly.Rows.Add(CreateReadOnlyRow(RCLabel6, cmbRezSipReadOnly));
        tblReadOnly.Rows.Add(CreateReadOnlyRow(RCLabel7, cmbManSipReadOnly));
        tblReadOnly.Rows.Add(CreateReadOnlyRow(RCLabel9, dblblTesTar));
        tblReadOnly.Rows.Add(CreateReadOnlyRow(RCLabel10, dblblSipNot));
        return tblReadOnly;
    }

    private RCLabel CreateLabel(string id, string text)
    {
        RCLabel label = new RCLabel();
        label.ApplyStyleSheetSkin(Page);
        label.ID = id;
        label.Text = text;
        return label;
    }

    private RCDBLabel CreateDBLabel(string id)
    {
        RCDBLabel label = new RCDBLabel();
        label.ApplyStyleSheetSkin(Page);
        label.ID = id;
        return label;
    }

    private RCRadioButtonList CreateRadioList(string id, string dataField)
    {
        RCRadioButtonList list = new RCRadioButtonList();
        list.ApplyStyleSheetSkin(Page);
        list.ID = id;
        // With null, the list is created without any data binding field.
        if (dataField != null)
        {
            list.DataValueField = dataField;
            list.DataField = dataField;
        }
        return list;
    }

    private RCRadioButtonList CreateReadOnlyList(string id)
    {
        // Builds an unbound list and disables it, so the options render greyed and cannot be
        // changed by the user.
        RCRadioButtonList list = CreateRadioList(id, null);
        list.Enabled = false;
        return list;
    }

    private static void AddShippingItems(ListItemCollection items, bool selectFirst)
    {
        // Values are FR, EN and TR; only the first item can be preselected.
        AddItem(items, "Müşteriye Teslim", "FR", selectFirst);
        AddItem(items, "Fabrikadan Teslim", "EN", false);
        AddItem(items, "Tren Teslim", "TR", false);
    }

    private static void AddYesNoItems(ListItemCollection items, bool selectNo)
    {
        // "Hayır" (H) comes first, so selectNo=true preselects it and leaves "Evet" (E)
        // unselected.
        AddItem(items, "Hayır", "H", selectNo);
        AddItem(items, "Evet", "E", false);
    }

    private static void AddItem(ListItemCollection items, string text, string value, bool selected)
    {
        ListItem item = new ListItem(text, value);
        item.Selected = selected;
        items.Add(item);
    }

    /// <summary>
    /// Each child is preceded by a CellIndent literal, and one CellEnd literal closes the cell. For
    /// two children the cell holds five controls: indent, child, indent, child, end. With no
    /// children it holds only CellEnd, and a null style adds no style attribute.
    /// </summary>
    private static HtmlTableCell CreateCell(string style, params Control[] children)
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        if (style != null)
        {
            cell.Attributes["style"] = style;
        }
        foreach (Control child in children)
        {
            cell.Controls.Add(new LiteralControl(CellIndent));
            cell.Controls.Add(child);
        }
        cell.Controls.Add(new LiteralControl(CellEnd));
        return cell;
    }

    /// <summary>
    /// Every row has exactly two cells, the caption first and then the value.
    /// </summary>
    private static HtmlTableRow CreateRow(HtmlTableCell caption, HtmlTableCell value)
    {
        HtmlTableRow row = new HtmlTableRow();
        row.Cells.Add(caption);
        row.Cells.Add(value);
        return row;
    }

    private static HtmlTableRow CreateReadOnlyRow(Control caption, Control value)
    {
        // Applies the yellow, 150-pixel caption style to the caption cell and no style to the
        // value cell.
        return CreateRow(CreateCell(ReadOnlyCaptionStyle, caption), CreateCell(null, value));
    }
}
