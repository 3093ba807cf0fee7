/*
 * Builds the server controls for one part of a customer account card: a full-width HTML table of
 * labelled rows, placed inside a group panel that sits alongside three other groups in the vPI
 * page-part view. The rows are price group, a weighted discount, discount rate, a list price combo
 * box, a customer-based VAT check box and a company calendar code with its description. Each leaf
 * builder creates one control, stores it in its field, applies the page skin, and sets its ID,
 * UIPOPKey and DataField. Parent builders then append their children in markup order through
 * IParserAccessor.AddParsedSubObject, with literal HTML and whitespace between them. The group's
 * table is built through a compiled template, so it is created when that template is instantiated,
 * not when the group itself is constructed.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;

using Dorlevel.POPS;


namespace ASP
{
public partial class nusercontrols_nptemelset_customer_accountcard_ascx : global::NUserControls_NPTemelSet_Customer_AccountCard
{
    #region Auto Generated Methods
    /// <summary>
    /// Builds the editor cell of the price-group row. It spans two columns, so together with the
    /// 150px label cell it fills the table's three columns. Inside it, a nested borderless table
    /// puts the code editor in a fixed 150px cell and the lookup description in a 100% cell. This
    /// mirrors the company-calendar row built further down.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control169()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        __ctrl2.ColSpan = 2;
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl2));
        // The literal opens the nested table and its first cell. The closing tags come in the
        // later literals, so the three AddParsedSubObject literal calls must stay in this order,
        // or the emitted HTML will be unbalanced.
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        <table cellpadding=\"0" +
                        "\" cellspacing=\"0\">\r\n                                                    <tr>\r\n                              " +
                        "                          <td style=\"width: 150px\">\r\n                                                " +
                        "            "));
        Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl4 = this.__BuildControlRCTextEdit6();
        __parser.AddParsedSubObject(__ctrl4);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"width: 100%\">\r\n                                                            "));
        Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl5 = this.__BuildControlrcldPriceGroup();
        __parser.AddParsedSubObject(__ctrl5);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            "));
        return __ctrl2;
    }
    
    /// <summary>
    /// Fills a row's cell collection in display order: the label cell first, then the editor cell.
    /// Swapping the two Add calls swaps the columns on screen.
    /// </summary>
    private void __BuildControl__control167(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control168();
        __ctrl.Add(__ctrl2);
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control169();
        __ctrl.Add(__ctrl3);
    }
    
    /// <summary>
    /// Creates the price-group row and assigns it to its field before building its cells, so the
    /// field already refers to the row while its children are added.
    /// </summary>
    private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlRCHtmlTableRow12()
    {
        Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.RCHtmlTableRow12 = __ctrl;
        __ctrl.ID = "RCHtmlTableRow12";
        // The row, its label and its editor are keyed by the same UIPOPKey string. Keep them in
        // step when renaming a key.
        __ctrl.UIPOPKey = "PriceGroup";
        this.__BuildControl__control167(__ctrl.Cells);
        return __ctrl;
    }
    
    /// <summary>
    /// Builds the label for the weighted-discount row. Unlike the other labels here, it sets
    /// explicit Text alongside its UIPOPKey.
    /// </summary>
    private Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel24()
    {
        Dorlevel.WEB.UI.RCLabel __ctrl;
        __ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.RCLabel24 = __ctrl;
        // ApplyStyleSheetSkin runs before the other property assignments. Under ASP.NET
        // stylesheet-theme rules, the values set afterwards therefore take precedence over the
        // skin.
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "RCLabel24";
        __ctrl.Text = "[İlgili Şube (Ek)]";
        __ctrl.UIPOPKey = "WeightedDiscount";
        return __ctrl;
    }
    
    /// <summary>
    /// Builds a label cell: a td fixed at 150px through an inline style attribute, with the label
    /// between whitespace literals. The same shape repeats for every label cell below.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control171()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IAttributeAccessor)(__ctrl2)).SetAttribute("style", "width: 150px");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl2));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        Dorlevel.WEB.UI.RCLabel __ctrl4 = this.__BuildControlRCLabel24();
        __parser.AddParsedSubObject(__ctrl4);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return __ctrl2;
    }
    
    /// <summary>
    /// Builds a numeric editor for the weighted discount and binds it to the AGIRLIK_ISK data
    /// field. No DataMode is set here, unlike the discount-rate and calendar editors, so it keeps
    /// the control's default mode.
    /// </summary>
    private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlRCTextEdit9()
    {
        Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
        this.RCTextEdit9 = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "RCTextEdit9";
        __ctrl.UIPOPKey = "WeightedDiscount";
        __ctrl.DataField = "AGIRLIK_ISK";
        return __ctrl;
    }
    
    /// <summary>
    /// Editor cell for the weighted-discount row. ColSpan 2 plus the 150px label cell gives the
    /// three columns that the VAT row spans with a single cell.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control172()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        __ctrl2.ColSpan = 2;
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl2));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl4 = this.__BuildControlRCTextEdit9();
        __parser.AddParsedSubObject(__ctrl4);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return __ctrl2;
    }
    
    /// <summary>
    /// Adds the weighted-discount label cell and then its editor cell to the row.
    /// </summary>
    private void __BuildControl__control170(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control171();
        __ctrl.Add(__ctrl2);
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control172();
        __ctrl.Add(__ctrl3);
    }
    
    /// <summary>
    /// Creates the weighted-discount row, stores it in its field and keys it with the same UIPOPKey
    /// as its label and editor.
    /// </summary>
    private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlRCHtmlTableRow14()
    {
        Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.RCHtmlTableRow14 = __ctrl;
        __ctrl.ID = "RCHtmlTableRow14";
        __ctrl.UIPOPKey = "WeightedDiscount";
        this.__BuildControl__control170(__ctrl.Cells);
        return __ctrl;
    }
    
    /// <summary>
    /// The discount-rate label sets only ID and UIPOPKey, with no Text, so any caption it shows has
    /// to come from something other than these assignments.
    /// </summary>
    private Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel8()
    {
        Dorlevel.WEB.UI.RCLabel __ctrl;
        __ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.RCLabel8 = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "RCLabel8";
        __ctrl.UIPOPKey = "DiscountRate";
        return __ctrl;
    }
    
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control175()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IAttributeAccessor)(__ctrl2)).SetAttribute("style", "width: 150px");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl2));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        Dorlevel.WEB.UI.RCLabel __ctrl4 = this.__BuildControlRCLabel8();
        __parser.AddParsedSubObject(__ctrl4);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return __ctrl2;
    }
    
    /// <summary>
    /// Builds the discount-rate editor bound to ISKONTO_ORANI. Its Double data mode lets it accept
    /// fractional values, whereas the calendar editor uses Integer.
    /// </summary>
    private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlteDiscountRate()
    {
        Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
        this.teDiscountRate = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "teDiscountRate";
        __ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
        __ctrl.UIPOPKey = "DiscountRate";
        __ctrl.DataField = "ISKONTO_ORANI";
        return __ctrl;
    }
    
    /// <summary>
    /// Editor cell for the discount-rate row, spanning the two columns to the right of the label.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control176()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        __ctrl2.ColSpan = 2;
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl2));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl4 = this.__BuildControlteDiscountRate();
        __parser.AddParsedSubObject(__ctrl4);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return __ctrl2;
    }
    
    /// <summary>
    /// Adds the discount-rate label cell and then its editor cell.
    /// </summary>
    private void __BuildControl__control174(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control175();
        __ctrl.Add(__ctrl2);
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control176();
        __ctrl.Add(__ctrl3);
    }
    
    /// <summary>
    /// The discount-rate row is a plain HtmlTableRow, not an RCHtmlTableRow. It gets no ID, no
    /// field and no UIPOPKey of its own; only its label and editor carry the key.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control173()
    {
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl2 = new System.Web.UI.HtmlControls.HtmlTableRow();
        this.__BuildControl__control174(__ctrl2.Cells);
        return __ctrl2;
    }
    
    /// <summary>
    /// Label for the list-price row, keyed ListPrice like its combo box.
    /// </summary>
    private Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel9()
    {
        Dorlevel.WEB.UI.RCLabel __ctrl;
        __ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.RCLabel9 = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "RCLabel9";
        __ctrl.UIPOPKey = "ListPrice";
        return __ctrl;
    }
    
    /// <summary>
    /// Label cell for the list-price row, fixed at 150px.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control179()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IAttributeAccessor)(__ctrl2)).SetAttribute("style", "width: 150px");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl2));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        Dorlevel.WEB.UI.RCLabel __ctrl4 = this.__BuildControlRCLabel9();
        __parser.AddParsedSubObject(__ctrl4);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return __ctrl2;
    }
    
    /// <summary>
    /// First of four fixed combo items. Each item's Text equals its Value: "1", "2", "3" and "4".
    /// </summary>
    private System.Web.UI.WebControls.ListItem __BuildControl__control182()
    {
        System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new System.Web.UI.WebControls.ListItem();
        __ctrl.Text = "1";
        __ctrl.Value = "1";
        return __ctrl;
    }
    
    private System.Web.UI.WebControls.ListItem __BuildControl__control183()
    {
        System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new System.Web.UI.WebControls.ListItem();
        __ctrl.Text = "2";
        __ctrl.Value = "2";
        return __ctrl;
    }
    
    private System.Web.UI.WebControls.ListItem __BuildControl__control184()
    {
        System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new System.Web.UI.WebControls.ListItem();
        __ctrl.Text = "3";
        __ctrl.Value = "3";
        return __ctrl;
    }
    
    private System.Web.UI.WebControls.ListItem __BuildControl__control185()
    {
        System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new System.Web.UI.WebControls.ListItem();
        __ctrl.Text = "4";
        __ctrl.Value = "4";
        return __ctrl;
    }
    
    /// <summary>
    /// Adds the four items in ascending order, so the combo lists 1, 2, 3, 4 from top to bottom.
    /// </summary>
    private void __BuildControl__control181(System.Web.UI.WebControls.ListItemCollection __ctrl)
    {
        System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control182();
        __ctrl.Add(__ctrl2);
        System.Web.UI.WebControls.ListItem __ctrl3 = this.__BuildControl__control183();
        __ctrl.Add(__ctrl3);
        System.Web.UI.WebControls.ListItem __ctrl4 = this.__BuildControl__control184();
        __ctrl.Add(__ctrl4);
        System.Web.UI.WebControls.ListItem __ctrl5 = this.__BuildControl__control185();
        __ctrl.Add(__ctrl5);
    }
    
    /// <summary>
    /// Builds the list-price combo box bound to LISTE_FIATI. The choices are fixed rather than
    /// data-sourced.
    /// </summary>
    private Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlrccbListPrice()
    {
        Dorlevel.WEB.UI.Editors.RCComboBox __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Editors.RCComboBox();
        this.rccbListPrice = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "rccbListPrice";
        __ctrl.UIPOPKey = "ListPrice";
        // The bound value is matched against the item Value strings "1" to "4". A stored 3, for
        // example, corresponds to the third item.
        __ctrl.DataField = "LISTE_FIATI";
        // Items are added after ID, UIPOPKey and DataField are set, so the collection is filled on
        // an already configured control.
        this.__BuildControl__control181(__ctrl.Items);
        return __ctrl;
    }
    
    /// <summary>
    /// Editor cell for the list-price row, spanning two columns.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control180()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        __ctrl2.ColSpan = 2;
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl2));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        Dorlevel.WEB.UI.Editors.RCComboBox __ctrl4 = this.__BuildControlrccbListPrice();
        __parser.AddParsedSubObject(__ctrl4);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return __ctrl2;
    }
    
    /// <summary>
    /// Adds the list-price label cell and then its combo cell.
    /// </summary>
    private void __BuildControl__control178(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control179();
        __ctrl.Add(__ctrl2);
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control180();
        __ctrl.Add(__ctrl3);
    }
    
    /// <summary>
    /// Like the discount-rate row, this is a plain HtmlTableRow with no ID, field or UIPOPKey.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control177()
    {
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl2 = new System.Web.UI.HtmlControls.HtmlTableRow();
        this.__BuildControl__control178(__ctrl2.Cells);
        return __ctrl2;
    }
    
    /// <summary>
    /// Label for the customer-based VAT option, sharing its key with the check box and its row.
    /// </summary>
    private Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel25()
    {
        Dorlevel.WEB.UI.RCLabel __ctrl;
        __ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.RCLabel25 = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "RCLabel25";
        __ctrl.UIPOPKey = "InternalCustomerBasedVAT";
        return __ctrl;
    }
    
    /// <summary>
    /// Builds the customer-based VAT check box. No DataField is set on it, unlike the other editors
    /// in this table.
    /// </summary>
    private Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlchbCustomerBasedVAT()
    {
        Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
        this.chbCustomerBasedVAT = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "chbCustomerBasedVAT";
        __ctrl.UIPOPKey = "InternalCustomerBasedVAT";
        return __ctrl;
    }
    
    /// <summary>
    /// The VAT row uses one cell spanning all three columns, with no separate 150px label cell. A
    /// nested table puts the label in a 150px cell and the check box next to it with 5px left
    /// padding, so the label still lines up with the other rows.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control187()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        // ColSpan 3 equals the 1 + 2 columns used by the label/editor rows, so this cell covers
        // the full width.
        __ctrl2.ColSpan = 3;
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl2));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                        <table cellpadding=""0"" cellspacing=""0"">
                                                    <tr>
                                                        <td style=""width: 150px"">
                                                            "));
        Dorlevel.WEB.UI.RCLabel __ctrl4 = this.__BuildControlRCLabel25();
        __parser.AddParsedSubObject(__ctrl4);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"padding-left: 5px;\">\r\n                                                            "));
        Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl5 = this.__BuildControlchbCustomerBasedVAT();
        __parser.AddParsedSubObject(__ctrl5);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            "));
        return __ctrl2;
    }
    
    /// <summary>
    /// The VAT row has exactly one cell, added here.
    /// </summary>
    private void __BuildControl__control186(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control187();
        __ctrl.Add(__ctrl2);
    }
    
    /// <summary>
    /// Creates the customer-based VAT row with the same UIPOPKey as its label and check box.
    /// </summary>
    private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlRCHtmlTableRow15()
    {
        Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.RCHtmlTableRow15 = __ctrl;
        __ctrl.ID = "RCHtmlTableRow15";
        __ctrl.UIPOPKey = "InternalCustomerBasedVAT";
        this.__BuildControl__control186(__ctrl.Cells);
        return __ctrl;
    }
    
    /// <summary>
    /// Label for the company-calendar row, keyed CompanyCalender with that spelling. The editor and
    /// row use the identical string, so a correction to the spelling must be made in all three
    /// places.
    /// </summary>
    private Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel22()
    {
        Dorlevel.WEB.UI.RCLabel __ctrl;
        __ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.RCLabel22 = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "RCLabel22";
        __ctrl.UIPOPKey = "CompanyCalender";
        return __ctrl;
    }
    
    /// <summary>
    /// Label cell for the company-calendar row, fixed at 150px.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control189()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IAttributeAccessor)(__ctrl2)).SetAttribute("style", "width: 150px");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl2));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        Dorlevel.WEB.UI.RCLabel __ctrl4 = this.__BuildControlRCLabel22();
        __parser.AddParsedSubObject(__ctrl4);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return __ctrl2;
    }
    
    /// <summary>
    /// Builds the integer calendar-code editor bound to L_YEDEK1.
    /// </summary>
    private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlRCTextEdit7()
    {
        Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
        this.RCTextEdit7 = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "RCTextEdit7";
        __ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Integer;
        __ctrl.UIPOPKey = "CompanyCalender";
        // DescriptionObjID holds the ID string "rcldCompanyCalendar", which is the ID assigned to
        // the lookup built next. If that lookup's ID changes, this string must change with it.
        __ctrl.DescriptionObjID = "rcldCompanyCalendar";
        __ctrl.DataField = "L_YEDEK1";
        return __ctrl;
    }
    
    /// <summary>
    /// Builds the description lookup for the calendar code. It is bound to CLC_TAKVIMACIKLAMA and
    /// stretched to 100% so it fills the wide cell of the nested table.
    /// </summary>
    private Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcldCompanyCalendar()
    {
        Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
        this.rcldCompanyCalendar = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
        __ctrl.ID = "rcldCompanyCalendar";
        __ctrl.DataField = "CLC_TAKVIMACIKLAMA";
        return __ctrl;
    }
    
    /// <summary>
    /// Editor cell for the company-calendar row. It spans two columns and uses the same
    /// nested-table layout as the price-group cell, with the code editor at 150px and the
    /// description at 100%.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control190()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        __ctrl2.ColSpan = 2;
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl2));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        <table cellpadding=\"0" +
                        "\" cellspacing=\"0\">\r\n                                                    <tr>\r\n                              " +
                        "                          <td style=\"width: 150px\">\r\n                                                " +
                        "            "));
        Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl4 = this.__BuildControlRCTextEdit7();
        __parser.AddParsedSubObject(__ctrl4);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"width: 100%\">\r\n                                                            "));
        Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl5 = this.__BuildControlrcldCompanyCalendar();
        __parser.AddParsedSubObject(__ctrl5);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            "));
        return __ctrl2;
    }
    
    /// <summary>
    /// Adds the company-calendar label cell and then its editor cell.
    /// </summary>
    private void __BuildControl__control188(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control189();
        __ctrl.Add(__ctrl2);
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control190();
        __ctrl.Add(__ctrl3);
    }
    
    /// <summary>
    /// Creates the company-calendar row, stores it in its field and keys it CompanyCalender.
    /// </summary>
    private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlRCHtmlTableRow16()
    {
        Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.RCHtmlTableRow16 = __ctrl;
        __ctrl.ID = "RCHtmlTableRow16";
        __ctrl.UIPOPKey = "CompanyCalender";
        this.__BuildControl__control188(__ctrl.Cells);
        return __ctrl;
    }
    
    /// <summary>
    /// Fills the table's rows in on-screen order. Two rows built elsewhere come first, then price
    /// group, weighted discount, discount rate, list price, customer-based VAT and company
    /// calendar. Reordering these Add calls reorders the form.
    /// </summary>
    private void __BuildControl__control160(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl)
    {
        Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl2 = this.__BuildControlRCHtmlTableRow2();
        __ctrl.Add(__ctrl2);
        Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl3 = this.__BuildControlrcrow();
        __ctrl.Add(__ctrl3);
        Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl4 = this.__BuildControlRCHtmlTableRow12();
        __ctrl.Add(__ctrl4);
        Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl5 = this.__BuildControlRCHtmlTableRow14();
        __ctrl.Add(__ctrl5);
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl6 = this.__BuildControl__control173();
        __ctrl.Add(__ctrl6);
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl7 = this.__BuildControl__control177();
        __ctrl.Add(__ctrl7);
        Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl8 = this.__BuildControlRCHtmlTableRow15();
        __ctrl.Add(__ctrl8);
        Dorlevel.WEB.UI.Container.RCHtmlTableRow __ctrl9 = this.__BuildControlRCHtmlTableRow16();
        __ctrl.Add(__ctrl9);
    }
    
    /// <summary>
    /// Builds the t6 table: 100% wide, no cell padding and 3px spacing between cells. It is stored
    /// in its field before its rows are added.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTable __BuildControlt6()
    {
        System.Web.UI.HtmlControls.HtmlTable __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
        this.t6 = __ctrl;
        // TemplateControl is set to this control because the table is created inside a template
        // builder method, not directly under the control's own tree.
        __ctrl.TemplateControl = this;
        __ctrl.Width = "100%";
        __ctrl.ID = "t6";
        __ctrl.CellPadding = 0;
        __ctrl.CellSpacing = 3;
        this.__BuildControl__control160(__ctrl.Rows);
        return __ctrl;
    }
    
    /// <summary>
    /// Template body for the group's inner panel. It adds the t6 table to the container it is
    /// handed, between whitespace literals. Each instantiation of the template calls it again and
    /// builds a fresh table.
    /// </summary>
    private void __BuildControl__control159(System.Web.UI.Control __ctrl)
    {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        System.Web.UI.HtmlControls.HtmlTable __ctrl2 = this.__BuildControlt6();
        __parser.AddParsedSubObject(__ctrl2);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
    }
    
    private void __BuildControl__control158(Dorlevel.WEB.UI.Common.ContainerPanel __ctrl)
    {
        // Wraps the body method in a CompiledTemplateBuilder. The table is therefore built when
        // the inner template is instantiated, not here.
        __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control159));
    }
    
    /// <summary>
    /// Builds the dgSBI group, stores it in its field, and then configures its description cell
    /// style and inner panel template.
    /// </summary>
    private Dorlevel.WEB.UI.Common.DGroup __BuildControldgSBI()
    {
        Dorlevel.WEB.UI.Common.DGroup __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Common.DGroup();
        this.dgSBI = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "dgSBI";
        __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
        // GroupCaption is the literal "[]", while the English heading text goes into Description.
        __ctrl.GroupCaption = "[]";
        __ctrl.Description = "Basic Information";
        // The leading "~" makes the image path relative to the web application root rather than to
        // the current page.
        __ctrl.ImageURL = "~/NImages/Customer/cari_satis_satinalma_32.png";
        this.__BuildControl__control157(__ctrl.DescriptionCellStyle);
        this.__BuildControl__control158(__ctrl.InnerPanel);
        return __ctrl;
    }
    
    /// <summary>
    /// Builds the vPI page-part view and places four groups in it in a fixed order, with dgSBI
    /// last, so this table appears at the bottom of the view.
    /// </summary>
    private Dorlevel.WEB.UI.Container.RCPagePartView __BuildControlvPI()
    {
        Dorlevel.WEB.UI.Container.RCPagePartView __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Container.RCPagePartView();
        this.vPI = __ctrl;
        __ctrl.ID = "vPI";
        __ctrl.Caption = "Hesap Bilgileri";
        // The view is filled through IParserAccessor, so each group is added as a parsed child in
        // markup order, with whitespace literals between them.
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        Dorlevel.WEB.UI.Common.DGroup __ctrl2 = this.__BuildControldgFXI();
        __parser.AddParsedSubObject(__ctrl2);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        Dorlevel.WEB.UI.Common.DGroup __ctrl3 = this.__BuildControldgPI();
        __parser.AddParsedSubObject(__ctrl3);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        Dorlevel.WEB.UI.Common.DGroup __ctrl4 = this.__BuildControldgAccC();
        __parser.AddParsedSubObject(__ctrl4);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        Dorlevel.WEB.UI.Common.DGroup __ctrl5 = this.__BuildControldgSBI();
        __parser.AddParsedSubObject(__ctrl5);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return __ctrl;
    }
    
    /// <summary>
    /// Sets a table item style to a fixed 150px width, the same width used for the label cells in
    /// this control.
    /// </summary>
    private void __BuildControl__control191(System.Web.UI.WebControls.TableItemStyle __ctrl)
    {
        __ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
    }
    
    /// <summary>
    /// Label for the distribution main customer code, with explicit Text and a dotted UIPOPKey
    /// shared with its editor.
    /// </summary>
    private Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel27()
    {
        Dorlevel.WEB.UI.RCLabel __ctrl;
        __ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.RCLabel27 = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "RCLabel27";
        __ctrl.Text = "[Dağıtım Ana Müşteri]";
        __ctrl.UIPOPKey = "Supplemental.DistMainCustomerCode";
        return __ctrl;
    }
    
    /// <summary>
    /// Label cell for the distribution main customer, fixed at 150px like the others.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control196()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IAttributeAccessor)(__ctrl2)).SetAttribute("style", "width: 150px");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl2));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        Dorlevel.WEB.UI.RCLabel __ctrl4 = this.__BuildControlRCLabel27();
        __parser.AddParsedSubObject(__ctrl4);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        return __ctrl2;
    }
    
    /// <summary>
    /// Builds the text editor for the distribution main customer code. Its DataField uses a dotted
    /// prefix, unlike the bare column names used elsewhere in this control.
    /// </summary>
    private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlteDistMainCustomer()
    {
        Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.teDistMainCustomer = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "teDistMainCustomer";
        // DescriptionObjID names "rcldDistMainCustomer", the ID of the lookup built next, so the
        // two strings must stay equal.
        __ctrl.DescriptionObjID = "rcldDistMainCustomer";
        __ctrl.UIPOPKey = "Supplemental.DistMainCustomerCode";
        __ctrl.DataField = "CASABITEKEKR.S_YEDEK1";
        return __ctrl;
    }
    
    /// <summary>
    /// Builds the description lookup for the distribution main customer. It is 100% wide and bound
    /// to a dotted data field with the same prefix as its editor.
    /// </summary>
    private Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcldDistMainCustomer()
    {
        Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl;
        __ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
        this.rcldDistMainCustomer = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
        __ctrl.ID = "rcldDistMainCustomer";
        __ctrl.DataField = "CASABITEKEKR.CLC_DAGITIMCARI";
        return __ctrl;
    }
    #endregion
}
}
