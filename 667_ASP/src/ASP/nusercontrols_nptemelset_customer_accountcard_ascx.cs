/*
 * Builds part of a customer account card's server control tree: rows for distributor main
 * customer, related customer, address type, lock type, salesman code and payment code, plus an
 * option cell spanning three columns. Each row pairs a label cell with an editor cell. Editor
 * cells mix server controls with literal HTML fragments, so the rendered output holds small nested
 * tables. Small factory helpers apply the page skin and set the ID, UIPOPKey and DataField values.
 * Companion controls are tied together only by matching ID strings, and the labels, editors, lists
 * and RCHtmlTableRow rows are stored in fields.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Extender;

namespace ASP
{
  public partial class nusercontrols_nptemelset_customer_accountcard_ascx : global::NUserControls_NPTemelSet_Customer_AccountCard
  {
    /// <summary>
    /// WrapStart and WrapEnd hold only a line break and indentation. They pad content inside
    /// wrapped cells and affect nothing but the rendered whitespace.
    /// </summary>
    private const string WrapStart = "\r\n                                                ";
    private const string WrapEnd = "\r\n                                            ";
    private const string ExtenderSeparator = "\r\n                                                            ";
    /// <summary>
    /// Closes the first inner td and opens a full-width second td in the same inner row, so an edit
    /// box and its description render side by side inside one outer cell.
    /// </summary>
    private const string EditorCellMiddle = "\r\n                                                        </td>\r\n                                                        <td style=\"width: 100%\">\r\n                                                            ";
    /// <summary>
    /// Closes a td, a tr and a table. The resource-based literal added at the start of each editor
    /// cell must open these, or the emitted HTML is left unbalanced.
    /// </summary>
    private const string EditorCellEnd = "\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            ";

    /// <summary>
    /// AddParsedSubObject appends children in call order, so the cell renders the opening
    /// whitespace, then the content, then the closing whitespace.
    /// </summary>
    private HtmlTableCell BuildWrappedCell(Control content)
    {
      HtmlTableCell cell = new HtmlTableCell("td");
      IParserAccessor parser = cell;
      parser.AddParsedSubObject(new LiteralControl(WrapStart));
      parser.AddParsedSubObject(content);
      parser.AddParsedSubObject(new LiteralControl(WrapEnd));
      return cell;
    }

    private RCLabel BuildLabel(string id, string text, string popKey)
    {
      RCLabel label = new RCLabel();
      // The skin is applied before any property is set, so the explicit ID, Text and UIPOPKey
      // below win over skin values.
      label.ApplyStyleSheetSkin(Page);
      label.ID = id;
      // A null text leaves Text at the control's default; RCLabel26 relies on this.
      if (text != null)
        label.Text = text;
      label.UIPOPKey = popKey;
      return label;
    }

    /// <summary>
    /// descriptionObjId is expected to equal the ID later given to the companion RCLookUpDesc. For
    /// example, "rcldRelatedAcc" is passed both here and to BuildLookUpDesc below.
    /// </summary>
    private RCTextEdit BuildTextEdit(string id, string descriptionObjId, string popKey, string dataField)
    {
      RCTextEdit edit = new RCTextEdit();
      edit.ApplyStyleSheetSkin(Page);
      edit.ID = id;
      edit.DescriptionObjID = descriptionObjId;
      edit.UIPOPKey = popKey;
      edit.DataField = dataField;
      return edit;
    }

    private RCLookUpDesc BuildLookUpDesc(string id, string dataField)
    {
      RCLookUpDesc desc = new RCLookUpDesc();
      desc.ApplyStyleSheetSkin(Page);
      // Every lookup description is stretched to 100% so it fills the full-width td opened by the
      // cell-middle markup.
      desc.Width = Unit.Percentage(100);
      desc.ID = id;
      desc.DataField = dataField;
      return desc;
    }

    private RCDBDistinctList BuildDistinctList(string id, string targetControlId)
    {
      RCDBDistinctList list = new RCDBDistinctList();
      list.ApplyStyleSheetSkin(Page);
      list.ID = id;
      // targetControlId must be the exact ID of the text edit this list serves, such as
      // "teSalesmanCode". A mismatch breaks the link, because the ID is the only connection.
      list.TargetControlID = targetControlId;
      list.LoadingDescription = "Bekleyiniz...";
      // Every distinct list gets the same fixed 145 by 100 pixel size and the same loading text,
      // whatever edit it targets.
      list.Width = Unit.Pixel(145);
      list.Height = Unit.Pixel(100);
      return list;
    }

    // Distributor main customer row
    private HtmlTableCell BuildDistMainCustomerEditorCell()
    {
      HtmlTableCell cell = new HtmlTableCell("td");
      IParserAccessor parser = cell;
      // Child order matters here: resource markup, edit, middle fragment, description, end
      // fragment. Reordering these calls would misplace controls within the inner table markup.
      parser.AddParsedSubObject(CreateResourceBasedLiteralControl(4807, 312, true));
      parser.AddParsedSubObject(__BuildControlteDistMainCustomer());
      parser.AddParsedSubObject(new LiteralControl(EditorCellMiddle));
      parser.AddParsedSubObject(__BuildControlrcldDistMainCustomer());
      parser.AddParsedSubObject(new LiteralControl(EditorCellEnd));
      return cell;
    }

    private void BuildDistMainCustomerCells(HtmlTableCellCollection cells)
    {
      cells.Add(__BuildControl__control196());
      cells.Add(BuildDistMainCustomerEditorCell());
    }

    private RCHtmlTableRow __BuildControlRCHtmlTableRow1()
    {
      RCHtmlTableRow row = new RCHtmlTableRow();
      // The field is assigned as soon as the row exists, so it holds the same instance that gets
      // configured and returned.
      RCHtmlTableRow1 = row;
      row.ID = "RCHtmlTableRow1";
      row.UIPOPKey = "Supplemental.DistMainCustomerCode";
      BuildDistMainCustomerCells(row.Cells);
      return row;
    }

    // Related customer row
    private HtmlTableCell BuildRelatedAccountEditorCell()
    {
      // The field assignments happen before the controls are added to the cell. The fields and the
      // control tree therefore reference the same instances.
      teRelatedAccount = BuildTextEdit("teRelatedAccount", "rcldRelatedAcc", "Supplemental.RelatedCustomerCode", "CASABITEKEKR.S_YEDEK2");
      rcldRelatedAcc = BuildLookUpDesc("rcldRelatedAcc", "CASABITEKEKR.CLC_BAGLICARI");

      HtmlTableCell cell = new HtmlTableCell("td");
      IParserAccessor parser = cell;
      parser.AddParsedSubObject(CreateResourceBasedLiteralControl(5119, 312, true));
      parser.AddParsedSubObject(teRelatedAccount);
      // This matches EditorCellMiddle, except that the second cell adds 10px right padding.
      parser.AddParsedSubObject(new LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"width: 100%; padding-right: 10px;\">\r\n                                                            "));
      parser.AddParsedSubObject(rcldRelatedAcc);
      parser.AddParsedSubObject(new LiteralControl(EditorCellEnd));
      return cell;
    }

    private HtmlTableRow __BuildControl__control198()
    {
      HtmlTableRow row = new HtmlTableRow();

      RCLabel28 = BuildLabel("RCLabel28", "[Bağlı Müşteri]", "Supplemental.RelatedCustomerCode");
      HtmlTableCell labelCell = BuildWrappedCell(RCLabel28);
      // Only this label cell gets a fixed 150px width. The other label cells built by
      // BuildWrappedCell carry no style.
      labelCell.Attributes["style"] = "width: 150px";

      row.Cells.Add(labelCell);
      row.Cells.Add(BuildRelatedAccountEditorCell());
      return row;
    }

    // Address type row
    private RCCheckBoxList BuildAddressTypeList()
    {
      RCCheckBoxList list = new RCCheckBoxList();
      cblAddressType = list;
      list.ApplyStyleSheetSkin(Page);
      list.ID = "cblAddressType";
      list.UIPOPKey = "Supplemental.AddressType";
      // Three columns laid out horizontally with exactly three items put all checkboxes on one
      // line. Adding a fourth item would wrap it to a second line.
      list.RepeatColumns = 3;
      list.RepeatDirection = RepeatDirection.Horizontal;
      // ListItem(string) sets only Text, so each item's Value falls back to that same bracketed
      // text.
      list.Items.Add(new ListItem("[Fatura]"));
      list.Items.Add(new ListItem("[İrsaliye]"));
      list.Items.Add(new ListItem("[Ziyaret]"));
      return list;
    }

    private HtmlTableRow __BuildControl__control202()
    {
      HtmlTableRow row = new HtmlTableRow();
      RCLabel29 = BuildLabel("RCLabel29", "[Adres Tipi]", "Supplemental.AddressType");
      row.Cells.Add(BuildWrappedCell(RCLabel29));
      row.Cells.Add(BuildWrappedCell(BuildAddressTypeList()));
      return row;
    }

    // Lock type row
    private RCRadioButtonList BuildLockTypeList()
    {
      RCRadioButtonList list = new RCRadioButtonList();
      rblLockTypes = list;
      list.ApplyStyleSheetSkin(Page);
      list.ID = "rblLockTypes";
      list.UIPOPKey = "LockType";
      // The DataField value has no table prefix, unlike the CASABITEKEKR-qualified fields used by
      // the related customer and payment code editors.
      list.DataField = "C_YEDEK1";
      // Unlike the address type items, these carry a one-letter Value separate from the display
      // text. Choosing the third item, for example, yields value "C".
      list.Items.Add(new ListItem("[Açık]", "A"));
      list.Items.Add(new ListItem("[Faturada Kilitli]", "B"));
      list.Items.Add(new ListItem("[Tüm işlemlerde Kilitli]", "C"));
      return list;
    }

    private RCHtmlTableRow __BuildControlRCHtmlTableRow18()
    {
      RCHtmlTableRow row = new RCHtmlTableRow();
      RCHtmlTableRow18 = row;
      row.ID = "RCHtmlTableRow18";
      row.UIPOPKey = "LockType";

      RCLabel35 = BuildLabel("RCLabel35", "[Kilit]", "LockType");
      row.Cells.Add(BuildWrappedCell(RCLabel35));
      row.Cells.Add(BuildWrappedCell(BuildLockTypeList()));
      return row;
    }

    // Salesman row
    private HtmlTableCell BuildSalesmanEditorCell()
    {
      teSalesmanCode = BuildTextEdit("teSalesmanCode", "rcldSalesmanDesc", "SalesmanCode", "PLASIYER_KODU");
      // The distinct list is built after teSalesmanCode and targets it by the same ID string
      // passed to BuildTextEdit.
      RCDBDistinctList8 = BuildDistinctList("RCDBDistinctList8", "teSalesmanCode");
      rcldSalesmanDesc = BuildLookUpDesc("rcldSalesmanDesc", "CLC_PLASIYERACIKLAMA");

      HtmlTableCell cell = new HtmlTableCell("td");
      IParserAccessor parser = cell;
      parser.AddParsedSubObject(CreateResourceBasedLiteralControl(5431, 312, true));
      parser.AddParsedSubObject(teSalesmanCode);
      // The separator is only whitespace, so the distinct list renders in the same inner td
      // directly after the salesman edit box.
      parser.AddParsedSubObject(new LiteralControl(ExtenderSeparator));
      parser.AddParsedSubObject(RCDBDistinctList8);
      parser.AddParsedSubObject(new LiteralControl(EditorCellMiddle));
      parser.AddParsedSubObject(rcldSalesmanDesc);
      parser.AddParsedSubObject(new LiteralControl(EditorCellEnd));
      return cell;
    }

    private RCHtmlTableRow __BuildControlRCHtmlTableRow19()
    {
      RCHtmlTableRow row = new RCHtmlTableRow();
      RCHtmlTableRow19 = row;
      row.ID = "RCHtmlTableRow19";
      row.UIPOPKey = "SalesmanCode";

      RCLabel33 = BuildLabel("RCLabel33", "[Plasiyer Kodu]", "SalesmanCode");
      row.Cells.Add(BuildWrappedCell(RCLabel33));
      row.Cells.Add(BuildSalesmanEditorCell());
      return row;
    }

    // Payment code row
    private HtmlTableCell BuildPaymentCodeEditorCell()
    {
      tePaymentCode = BuildTextEdit("tePaymentCode", "rcldPaymentCode", "Supplemental.PaymentCode", "CASABITEKEKR.ODEKOD");
      // Same pattern as the salesman row: the edit, the distinct list aimed at "tePaymentCode",
      // and the description are linked only by matching IDs.
      RCDBDistinctList9 = BuildDistinctList("RCDBDistinctList9", "tePaymentCode");
      rcldPaymentCode = BuildLookUpDesc("rcldPaymentCode", "CASABITEKEKR.CLC_ODEKODACIKLAMA");

      HtmlTableCell cell = new HtmlTableCell("td");
      IParserAccessor parser = cell;
      parser.AddParsedSubObject(CreateResourceBasedLiteralControl(5743, 312, true));
      parser.AddParsedSubObject(tePaymentCode);
      parser.AddParsedSubObject(new LiteralControl(ExtenderSeparator));
      parser.AddParsedSubObject(RCDBDistinctList9);
      parser.AddParsedSubObject(new LiteralControl(EditorCellMiddle));
      parser.AddParsedSubObject(rcldPaymentCode);
      parser.AddParsedSubObject(new LiteralControl(EditorCellEnd));
      return cell;
    }

    private RCHtmlTableRow __BuildControlRCHtmlTableRow20()
    {
      RCHtmlTableRow row = new RCHtmlTableRow();
      RCHtmlTableRow20 = row;
      row.ID = "RCHtmlTableRow20";
      row.UIPOPKey = "Supplemental.PaymentCode";

      RCLabel34 = BuildLabel("RCLabel34", "[Ödeme Kodu]", "Supplemental.PaymentCode");
      row.Cells.Add(BuildWrappedCell(RCLabel34));
      row.Cells.Add(BuildPaymentCodeEditorCell());
      return row;
    }

    // Invoice without project detail option
    private HtmlTableCell __BuildControl__control224()
    {
      // Null text leaves this label without explicit text. Only its UIPOPKey, shared with the
      // checkbox, is set.
      RCLabel26 = BuildLabel("RCLabel26", null, "InternalFromInvoiceNotProjectDetailed");

      RCCheckBox checkBox = new RCCheckBox();
      chbFromInvNotProjectDetail = checkBox;
      checkBox.ApplyStyleSheetSkin(Page);
      checkBox.ID = "chbFromInvNotProjectDetail";
      checkBox.UIPOPKey = "InternalFromInvoiceNotProjectDetailed";

      HtmlTableCell cell = new HtmlTableCell("td");
      // ColSpan 3 lets this single cell span the width that label and editor cells take in other
      // rows.
      cell.ColSpan = 3;
      IParserAccessor parser = cell;
      parser.AddParsedSubObject(CreateResourceBasedLiteralControl(6055, 271, true));
      parser.AddParsedSubObject(RCLabel26);
      // Closes the label's td and opens one with 5px left padding for the checkbox. The shared
      // EditorCellEnd then closes the inner table.
      parser.AddParsedSubObject(new LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"padding-left: 5px\">\r\n                                                            "));
      parser.AddParsedSubObject(checkBox);
      parser.AddParsedSubObject(new LiteralControl(EditorCellEnd));
      return cell;
    }
  }
}
