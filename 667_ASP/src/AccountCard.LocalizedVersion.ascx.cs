/*
 * Builds a grouped form section of labelled text editors bound to record fields, and tells the
 * localized base control which service, record and POP types it works with. The group box dgAI
 * gets its caption, icon and full width, then a template on its inner panel; only when that
 * template is instantiated is table t2 built, with rows that pair a label cell with an editor
 * cell. Each named control's builder creates the control, stores it in its protected field,
 * applies the page skin, then sets ID, DataField, UIPOPKey and size. Each label shares its
 * UIPOPKey with the editor beside it, and editors name their record column through DataField.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.Tree;
using Dorlevel.WEB.UI.Extender;
using Dorlevel.Core;
public partial class NUserControls_NPTemelSet_Customer_AccountCard : LocalizedUserControl
{
    //Constructor of localized user control
    public NUserControls_NPTemelSet_Customer_AccountCard():base("6d3b6c9f-067c-459f-b368-64bfe5636d3a",true)
    {
    }
    #region Control Declarations
    /// <summary>
    /// Outer group box, assigned by __BuildControldgAI; t2 and the controls placed inside t2 are
    /// not created with it but only when its inner template runs.
    /// </summary>
    protected Dorlevel.WEB.UI.Common.DGroup dgAI;
    /// <summary>
    /// Layout table built inside the template; null until the template is instantiated, and if it
    /// is instantiated more than once this field holds the latest table because each run reassigns
    /// it.
    /// </summary>
    protected System.Web.UI.HtmlControls.HtmlTable t2;
    /// <summary>
    /// Sits in the same literal inner table as teCountryCode, in the cell to its right.
    /// </summary>
    protected Dorlevel.WEB.UI.Common.RCLookUpDesc rcldCountryName;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit teCountryCode;
    /// <summary>
    /// lblDistrict, lblSep1 and lblProvince render in one cell as district, "/", province, the same
    /// left-to-right order as teDistrict and teProvince in the next cell.
    /// </summary>
    protected Dorlevel.WEB.UI.RCLabel lblProvince;
    protected Dorlevel.WEB.UI.RCLabel lblSep1;
    protected Dorlevel.WEB.UI.RCLabel lblDistrict;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit teProvince;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit teDistrict;
    protected Dorlevel.WEB.UI.RCLabel lblAddress;
    protected Dorlevel.WEB.UI.Editors.RCMultiLineEdit mleAddress;
    protected Dorlevel.WEB.UI.RCLabel lblZipCode;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit teZipCode;
    /// <summary>
    /// Linked to teZipCode by its ID string rather than by this field, so the link survives only
    /// while the two IDs match.
    /// </summary>
    protected Dorlevel.WEB.UI.Extender.RCDBDistinctList RCDBDistinctList7;
    protected Dorlevel.WEB.UI.RCLabel lblPhone;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit tePhone;
    /// <summary>
    /// RCLabel39 and RCLabel38 label rctePhone2 and rctePhone3; they pair through equal UIPOPKey
    /// values, not through their names.
    /// </summary>
    protected Dorlevel.WEB.UI.RCLabel RCLabel39;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rctePhone2;
    protected Dorlevel.WEB.UI.RCLabel RCLabel38;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rctePhone3;
    protected Dorlevel.WEB.UI.RCLabel lblFax;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit teFax;
    #endregion


    /// <summary>
    /// DCIType, BOType and POPType return fixed type objects on every read, so any code reading
    /// these base properties always sees the same service, record and POP types.
    /// </summary>
    protected override Type DCIType
    {
        get
        {
            return typeof(Dorlevel.Core.Customer.UIService.CariCrud);
        }
    }
    protected override Type BOType
    {
        get
        {
            return typeof(Dorlevel.Core.Customer.POPS.CARI_REC);
        }
    }
    protected override Type POPType
    {
        get
        {
            return typeof(Dorlevel.Core.Customer.POPS.CARI_POP);
        }
    }

    /// <summary>
    /// DebuggerNonUserCode makes debuggers step over this builder and each one below that carries
    /// it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Common.DGroup __BuildControldgAI()
    {
        // Returns the group box after storing it in dgAI; the local and the field point to the
        // same object.
        Dorlevel.WEB.UI.Common.DGroup __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Common.DGroup();
        this.dgAI = __ctrl;
        // Skin values are applied first so that the ID, caption, image and width set below take
        // precedence over the skin.
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "dgAI";
        __ctrl.Description = "Müşteriye ait adres bilgilerinin girileceği bölümdür";
        __ctrl.GroupCaption = "[Adres Bilgileri]";
        __ctrl.ImageURL = "~/NImages/Customer/cari_adres_bilgileri_32.png";
        // Takes 100 percent of the width of whatever container the group is placed in.
        __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
        // The description cell style is passed by reference and configured in place before the
        // inner panel receives its template.
        this.__BuildControl__control42(__ctrl.DescriptionCellStyle);
        // Only the template is attached here; no table rows exist yet after this call returns.
        this.__BuildControl__control43(__ctrl.InnerPanel);
        return __ctrl;
    }

    /// <summary>
    /// Template body: receives the container at instantiation time and appends a whitespace
    /// literal, the freshly built t2, and another whitespace literal, in that order.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control44(System.Web.UI.Control __ctrl)
    {
        // AddParsedSubObject adds each object as a child the way the page parser would, so the
        // call order below is the child order and the render order.
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        System.Web.UI.HtmlControls.HtmlTable __ctrl1 = this.__BuildControlt2();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control43(Dorlevel.WEB.UI.Common.ContainerPanel __ctrl)
    {
        // CompiledTemplateBuilder wraps the delegate; each InstantiateIn call runs
        // __BuildControl__control44 against the given container, building a new t2 and reassigning
        // every field set along that path.
        __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control44));
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTable __BuildControlt2()
    {
        // Creates the layout table, stores it in t2, and fills its rows before returning it.
        System.Web.UI.HtmlControls.HtmlTable __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
        this.t2 = __ctrl;
        // Ties the table to this user control as its template control, so lookups that go through
        // TemplateControl resolve against this control.
        __ctrl.TemplateControl = this;
        __ctrl.ID = "t2";
        // HtmlTable takes width as a string, so "100%" is written to the width attribute as is;
        // cell spacing 3 and padding 0 space the cells apart with no inner padding.
        __ctrl.Width = "100%";
        __ctrl.CellSpacing = 3;
        __ctrl.CellPadding = 0;
        // Rows are added through the live Rows collection, so the table owns them from this point.
        this.__BuildControl__control45(__ctrl.Rows);
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control45(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl)
    {
        // Four rows are added in this order, which fixes their top-to-bottom order on the page:
        // country code, district and province, address, postal code.
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl1 = this.__BuildControl__control46();
        __ctrl.Add(__ctrl1);
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl2 = this.__BuildControl__control50();
        __ctrl.Add(__ctrl2);
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl3 = this.__BuildControl__control54();
        __ctrl.Add(__ctrl3);
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl4 = this.__BuildControl__control58();
        __ctrl.Add(__ctrl4);
    }

    /// <summary>
    /// Each row builder in this file creates an empty row and fills its Cells collection, the label
    /// cell first and the editor cell second.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control46()
    {
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        this.__BuildControl__control47(__ctrl.Cells);
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control47(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
    {
        // Cells are added left to right, so the first call gives the left column and the second
        // the right column.
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control48();
        __ctrl.Add(__ctrl1);
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control49();
        __ctrl.Add(__ctrl2);
    }

    /// <summary>
    /// Builds the country code editor cell: a nested table written as raw literal markup, with
    /// teCountryCode and rcldCountryName inserted between the fragments.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control49()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        // The first fragment opens table, tr and a td holding a plain label, closes that td and
        // opens the next; the nested table tags are literal text, not server controls, so code
        // cannot reach them.
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                <table cellpadding=""0"" cellspacing=""0"" border=""0"">
" +
                    "                                                    <tr>\r\n                                                        <td>\r\n" +
                    "                                                            <label>* Ülke Kodu</label> \r\n                                 " +
                    "                       </td>\r\n                                                        <td>\r\n                      " +
                    "                      "));
        // Inserted between fragments: after it the markup closes the td and opens a new one, and
        // after rcldCountryName the last fragment closes td, tr and table, so the three fragments
        // must stay balanced together.
        Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1 = this.__BuildControlteCountryCode();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                      " +
                    "                  <td>\r\n                                                            "));
        Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl2 = this.__BuildControlrcldCountryName();
        __parser.AddParsedSubObject(__ctrl2);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                " +
                    "                    </tr>\r\n                                                </table>\r\n                          " +
                    "                  "));
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control50()
    {
        // Second row: label cell with the district and province labels, then the cell with their
        // two editors.
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        this.__BuildControl__control51(__ctrl.Cells);
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control51(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control52();
        __ctrl.Add(__ctrl1);
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control53();
        __ctrl.Add(__ctrl2);
    }

    /// <summary>
    /// Label cell for the second row: lblDistrict, lblSep1 and lblProvince separated by whitespace
    /// literals, so they render as one line such as district / province.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control52()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControllblDistrict();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        Dorlevel.WEB.UI.RCLabel __ctrl2 = this.__BuildControllblSep1();
        __parser.AddParsedSubObject(__ctrl2);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        Dorlevel.WEB.UI.RCLabel __ctrl3 = this.__BuildControllblProvince();
        __parser.AddParsedSubObject(__ctrl3);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.RCLabel __BuildControllblDistrict()
    {
        // Label whose UIPOPKey CurrentDistrict is also set on teDistrict, which is how the two are
        // paired.
        Dorlevel.WEB.UI.RCLabel __ctrl;
        __ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.lblDistrict = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "lblDistrict";
        __ctrl.UIPOPKey = "CurrentDistrict";
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.RCLabel __BuildControllblSep1()
    {
        Dorlevel.WEB.UI.RCLabel __ctrl;
        __ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.lblSep1 = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "lblSep1";
        // lblSep1 gets fixed text and no UIPOPKey, so it is the only label in this cell whose text
        // is set in this file.
        __ctrl.Text = "/";
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.RCLabel __BuildControllblProvince()
    {
        Dorlevel.WEB.UI.RCLabel __ctrl;
        __ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.lblProvince = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "lblProvince";
        // CustomerProvince is also the UIPOPKey of teProvince; changing one key without the other
        // breaks the pairing.
        __ctrl.UIPOPKey = "CustomerProvince";
        return __ctrl;
    }

    /// <summary>
    /// Same literal nested-table pattern as __BuildControl__control49, holding teDistrict in the
    /// first inner td and teProvince in the second.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control53()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                <table cellpadding=""0"" cellspacing=""0"" border=""0"">
" +
                    "                                                    <tr>\r\n                                                        <td>\r\n" +
                    "                                                            <label>* İl / İlçe</label> \r\n                                 " +
                    "                       </td>\r\n                                                        <td>\r\n                      " +
                    "                      "));
        // District editor goes first so that it sits under lblDistrict, which also comes first in
        // the label cell.
        Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1 = this.__BuildControlteDistrict();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                      " +
                    "                  <td>\r\n                                                            "));
        // Province editor in the second inner td, closed by the last fragment below.
        Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl2 = this.__BuildControlteProvince();
        __parser.AddParsedSubObject(__ctrl2);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                " +
                    "                    </tr>\r\n                                                </table>\r\n                          " +
                    "                  "));
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlteDistrict()
    {
        // Editor for the record column CARI_ILCE, 140 px wide, paired with lblDistrict through
        // CurrentDistrict.
        Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.teDistrict = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "teDistrict";
        __ctrl.DataField = "CARI_ILCE";
        __ctrl.UIPOPKey = "CurrentDistrict";
        __ctrl.Width = new System.Web.UI.WebControls.Unit(140D, System.Web.UI.WebControls.UnitType.Pixel);
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlteProvince()
    {
        // Editor for the record column CARI_IL, 140 px wide, paired with lblProvince through
        // CustomerProvince.
        Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.teProvince = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "teProvince";
        __ctrl.DataField = "CARI_IL";
        __ctrl.UIPOPKey = "CustomerProvince";
        __ctrl.Width = new System.Web.UI.WebControls.Unit(140D, System.Web.UI.WebControls.UnitType.Pixel);
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control54()
    {
        // Third row: lblAddress on the left, the multi-line address editor on the right.
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        this.__BuildControl__control55(__ctrl.Cells);
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control55(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control56();
        __ctrl.Add(__ctrl1);
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control57();
        __ctrl.Add(__ctrl2);
    }

    /// <summary>
    /// Label cell holding only lblAddress between whitespace literals.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control56()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControllblAddress();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.RCLabel __BuildControllblAddress()
    {
        Dorlevel.WEB.UI.RCLabel __ctrl;
        __ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.lblAddress = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "lblAddress";
        // CurrentAddress is shared with mleAddress.
        __ctrl.UIPOPKey = "CurrentAddress";
        return __ctrl;
    }

    /// <summary>
    /// Editor cell holding only mleAddress.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control57()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        Dorlevel.WEB.UI.Editors.RCMultiLineEdit __ctrl1 = this.__BuildControlmleAddress();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Editors.RCMultiLineEdit __BuildControlmleAddress()
    {
        // Multi-line editor for CARI_ADRES, 300 px wide and 30 px high, wider than the 140 px
        // single-line editors in the other rows.
        Dorlevel.WEB.UI.Editors.RCMultiLineEdit __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Editors.RCMultiLineEdit();
        this.mleAddress = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "mleAddress";
        __ctrl.DataField = "CARI_ADRES";
        __ctrl.Height = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
        __ctrl.UIPOPKey = "CurrentAddress";
        __ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control58()
    {
        // Fourth row: lblZipCode on the left, teZipCode and its distinct list on the right.
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        this.__BuildControl__control59(__ctrl.Cells);
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control59(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control60();
        __ctrl.Add(__ctrl1);
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control61();
        __ctrl.Add(__ctrl2);
    }

    /// <summary>
    /// Label cell holding only lblZipCode.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control60()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControllblZipCode();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.RCLabel __BuildControllblZipCode()
    {
        Dorlevel.WEB.UI.RCLabel __ctrl;
        __ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.lblZipCode = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "lblZipCode";
        // ZipCode is shared with teZipCode.
        __ctrl.UIPOPKey = "ZipCode";
        return __ctrl;
    }

    /// <summary>
    /// Puts teZipCode and RCDBDistinctList7 in the same cell, so they share a parent and a naming
    /// container, and the list's TargetControlID refers to a sibling.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control61()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1 = this.__BuildControlteZipCode();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        Dorlevel.WEB.UI.Extender.RCDBDistinctList __ctrl2 = this.__BuildControlRCDBDistinctList7();
        __parser.AddParsedSubObject(__ctrl2);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlteZipCode()
    {
        Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.teZipCode = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "teZipCode";
        // Editor for the record column POSTAKODU, 140 px wide, paired with lblZipCode through
        // ZipCode.
        __ctrl.DataField = "POSTAKODU";
        __ctrl.UIPOPKey = "ZipCode";
        __ctrl.Width = new System.Web.UI.WebControls.Unit(140D, System.Web.UI.WebControls.UnitType.Pixel);
        return __ctrl;
    }

    /// <summary>
    /// Builds the distinct list attached to the postal code editor.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Extender.RCDBDistinctList __BuildControlRCDBDistinctList7()
    {
        Dorlevel.WEB.UI.Extender.RCDBDistinctList __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Extender.RCDBDistinctList();
        this.RCDBDistinctList7 = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "RCDBDistinctList7";
        // This string must equal the ID set on teZipCode; renaming either one alone leaves the
        // list with no matching target.
        __ctrl.TargetControlID = "teZipCode";
        __ctrl.LoadingDescription = "Bekleyiniz...";
        // 145 by 100 px, 5 px wider than the 140 px editor it is attached to.
        __ctrl.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
        __ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
        return __ctrl;
    }

    /// <summary>
    /// Sets a 150 px width on the table item style it is given, the same width the label cells
    /// below write inline.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control62(System.Web.UI.WebControls.TableItemStyle __ctrl)
    {
        __ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control66()
    {
        // Row with the lblPhone label cell and the tePhone editor cell.
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        this.__BuildControl__control67(__ctrl.Cells);
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control67(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control68();
        __ctrl.Add(__ctrl1);
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control69();
        __ctrl.Add(__ctrl2);
    }

    /// <summary>
    /// Label cell for lblPhone; its 150 px width is written as an inline style attribute through
    /// IAttributeAccessor, so it goes out verbatim rather than through a style object.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control68()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 150px");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControllblPhone();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.RCLabel __BuildControllblPhone()
    {
        Dorlevel.WEB.UI.RCLabel __ctrl;
        __ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.lblPhone = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "lblPhone";
        // CustomerPhone is shared with tePhone.
        __ctrl.UIPOPKey = "CustomerPhone";
        return __ctrl;
    }

    /// <summary>
    /// Editor cell holding only tePhone.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control69()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1 = this.__BuildControltePhone();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltePhone()
    {
        // Editor for the record column CARI_TEL, 140 px wide like teDistrict, teProvince and
        // teZipCode.
        Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.tePhone = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "tePhone";
        __ctrl.DataField = "CARI_TEL";
        __ctrl.UIPOPKey = "CustomerPhone";
        __ctrl.Width = new System.Web.UI.WebControls.Unit(140D, System.Web.UI.WebControls.UnitType.Pixel);
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control70()
    {
        // Row with the RCLabel39 label cell and the rctePhone2 editor cell.
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        this.__BuildControl__control71(__ctrl.Cells);
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control71(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control72();
        __ctrl.Add(__ctrl1);
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control73();
        __ctrl.Add(__ctrl2);
    }

    /// <summary>
    /// Label cell for RCLabel39, with the same inline 150 px width as the lblPhone cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control72()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 150px");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlRCLabel39();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel39()
    {
        Dorlevel.WEB.UI.RCLabel __ctrl;
        __ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.RCLabel39 = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "RCLabel39";
        // CustomerPhone2 is shared with rctePhone2.
        __ctrl.UIPOPKey = "CustomerPhone2";
        return __ctrl;
    }

    /// <summary>
    /// Editor cell holding only rctePhone2.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control73()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1 = this.__BuildControlrctePhone2();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctePhone2()
    {
        // Editor for the record column CARI_TEL2, 140 px wide, paired with RCLabel39.
        Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.rctePhone2 = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "rctePhone2";
        __ctrl.DataField = "CARI_TEL2";
        __ctrl.UIPOPKey = "CustomerPhone2";
        __ctrl.Width = new System.Web.UI.WebControls.Unit(140D, System.Web.UI.WebControls.UnitType.Pixel);
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control74()
    {
        // Row with the RCLabel38 label cell and the rctePhone3 editor cell.
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        this.__BuildControl__control75(__ctrl.Cells);
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control75(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control76();
        __ctrl.Add(__ctrl1);
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control77();
        __ctrl.Add(__ctrl2);
    }

    /// <summary>
    /// Label cell for RCLabel38, with the inline 150 px width.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control76()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 150px");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlRCLabel38();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel38()
    {
        Dorlevel.WEB.UI.RCLabel __ctrl;
        __ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.RCLabel38 = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "RCLabel38";
        // CustomerPhone3 is shared with rctePhone3.
        __ctrl.UIPOPKey = "CustomerPhone3";
        return __ctrl;
    }

    /// <summary>
    /// Editor cell holding only rctePhone3.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control77()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1 = this.__BuildControlrctePhone3();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctePhone3()
    {
        // Editor for the record column CARI_TEL3, 140 px wide, paired with RCLabel38.
        Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.rctePhone3 = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "rctePhone3";
        __ctrl.DataField = "CARI_TEL3";
        __ctrl.UIPOPKey = "CustomerPhone3";
        __ctrl.Width = new System.Web.UI.WebControls.Unit(140D, System.Web.UI.WebControls.UnitType.Pixel);
        return __ctrl;
    }

    /// <summary>
    /// Label cell for lblFax, with the same inline 150 px width as the phone label cells.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control80()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 150px");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControllblFax();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.RCLabel __BuildControllblFax()
    {
        Dorlevel.WEB.UI.RCLabel __ctrl;
        __ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.lblFax = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "lblFax";
        // Fax is shared with teFax.
        __ctrl.UIPOPKey = "Fax";
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlteFax()
    {
        // Editor for the record column FAX, 140 px wide, paired with lblFax through the Fax key;
        // like the other builders it assigns teFax before setting properties, so the field points
        // to a half-configured control until this method returns.
        Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.teFax = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "teFax";
        __ctrl.DataField = "FAX";
        __ctrl.UIPOPKey = "Fax";
        __ctrl.Width = new System.Web.UI.WebControls.Unit(140D, System.Web.UI.WebControls.UnitType.Pixel);
        return __ctrl;
    }
}
