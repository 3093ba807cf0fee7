/*
 * Builds the control tree for the currency and accounting sections of the account card. Each
 * builder creates a control, stores it in the partial class field of the same name, applies the
 * page's stylesheet skin, sets its ID, UIPOPKey and bound DataField, and returns it to its parent
 * builder. Cells collect into rows, rows into tables, and each table is wrapped in a
 * CompiledTemplateBuilder delegate, so the panel builds it only when it instantiates its template.
 * A row is given the same UIPOPKey value as the label and editor it holds, for example "FXType" or
 * "PaymentDays".
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Editors;

namespace ASP
{
    public partial class nusercontrols_nptemelset_customer_accountcard_ascx : global::NUserControls_NPTemelSet_Customer_AccountCard
    {
        #region [FX Type Row]
        /// <summary>
        /// Numeric editor for the currency type, bound to DOVIZ_TIPI. The field is assigned before
        /// any property is set, so teFXType and the returned object are the same instance.
        /// DescriptionObjID must equal the ID given to the lookup description in
        /// __BuildControlrcldFXType; renaming either ID without the other breaks the pairing.
        /// </summary>
        private RCNumericEdit __BuildControlteFXType()
        {
            RCNumericEdit fxEditor = new RCNumericEdit();
            teFXType = fxEditor;
            // Skin values are applied first so that the explicit ID and other properties set after
            // this call take precedence over the skin.
            fxEditor.ApplyStyleSheetSkin(Page);
            fxEditor.ID = "teFXType";
            fxEditor.UIPOPKey = "FXType";
            fxEditor.DescriptionObjID = "rcldFXType";
            fxEditor.DataField = "DOVIZ_TIPI";
            return fxEditor;
        }

        /// <summary>
        /// Lookup description paired with teFXType, bound to CLC_KURADI. Its 100% width fills the
        /// 100%-wide td that the literal markup opens just before it is added.
        /// </summary>
        private RCLookUpDesc __BuildControlrcldFXType()
        {
            RCLookUpDesc fxDescription = new RCLookUpDesc();
            rcldFXType = fxDescription;
            fxDescription.ApplyStyleSheetSkin(Page);
            fxDescription.Width = Unit.Percentage(100);
            fxDescription.ID = "rcldFXType";
            fxDescription.DataField = "CLC_KURADI";
            return fxDescription;
        }

        /// <summary>
        /// Sub-objects render in the order they are added: the resource literal (offset 2039,
        /// length 313 in the page resource), then the editor, then text that ends its td and opens
        /// a 100%-wide td, then the description, then text that closes a td, tr and table. The
        /// markup carried by the resource literal must stay balanced with these closing tags.
        /// </summary>
        private HtmlTableCell __BuildControl__control111()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.ColSpan = 2;
            IParserAccessor cellContent = cell;
            cellContent.AddParsedSubObject(CreateResourceBasedLiteralControl(2039, 313, true));
            cellContent.AddParsedSubObject(__BuildControlteFXType());
            cellContent.AddParsedSubObject(new LiteralControl("\r\n</td>\r\n<td style=\"width: 100%\">\r\n"));
            cellContent.AddParsedSubObject(__BuildControlrcldFXType());
            cellContent.AddParsedSubObject(new LiteralControl("\r\n</td>\r\n</tr>\r\n</table>\r\n"));
            return cell;
        }

        /// <summary>
        /// Fills the FX type row with the label cell first and the two-column editor cell second,
        /// which sets their left-to-right order.
        /// </summary>
        private void __BuildControl__control109(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control110());
            cells.Add(__BuildControl__control111());
        }

        /// <summary>
        /// Row for the currency type. It uses the same UIPOPKey, "FXType", as the editor inside it.
        /// </summary>
        private RCHtmlTableRow __BuildControlRCHtmlTableRow6()
        {
            RCHtmlTableRow row = new RCHtmlTableRow();
            RCHtmlTableRow6 = row;
            row.ID = "RCHtmlTableRow6";
            row.UIPOPKey = "FXType";
            __BuildControl__control109(row.Cells);
            return row;
        }
        #endregion

        #region [National FX Row]
        /// <summary>
        /// Label for the national currency row. No text is set here.
        /// </summary>
        private RCLabel __BuildControlRCLabel3()
        {
            RCLabel label = new RCLabel();
            RCLabel3 = label;
            label.ApplyStyleSheetSkin(Page);
            label.ID = "RCLabel3";
            label.UIPOPKey = "NationalFX";
            return label;
        }

        /// <summary>
        /// The fixed 150px width keeps this label column aligned with the 150px description width
        /// set in __BuildControl__control115.
        /// </summary>
        private HtmlTableCell __BuildControl__control113()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["style"] = "width: 150px";
            cell.Controls.Add(__BuildControlRCLabel3());
            return cell;
        }

        /// <summary>
        /// Editor for the national currency, bound to I_YEDEK1 and paired through DescriptionObjID
        /// with rcldNationalFXType, in the same way as teFXType.
        /// </summary>
        private RCNumericEdit __BuildControlteNationalFXType()
        {
            RCNumericEdit nationalFxEditor = new RCNumericEdit();
            teNationalFXType = nationalFxEditor;
            nationalFxEditor.ApplyStyleSheetSkin(Page);
            nationalFxEditor.ID = "teNationalFXType";
            nationalFxEditor.UIPOPKey = "NationalFX";
            nationalFxEditor.DescriptionObjID = "rcldNationalFXType";
            nationalFxEditor.DataField = "I_YEDEK1";
            return nationalFxEditor;
        }

        /// <summary>
        /// Description for the national currency, bound to CLC_ULUSALKURADI.
        /// </summary>
        private RCLookUpDesc __BuildControlrcldNationalFXType()
        {
            RCLookUpDesc nationalFxDescription = new RCLookUpDesc();
            rcldNationalFXType = nationalFxDescription;
            nationalFxDescription.ApplyStyleSheetSkin(Page);
            nationalFxDescription.ID = "rcldNationalFXType";
            nationalFxDescription.DataField = "CLC_ULUSALKURADI";
            nationalFxDescription.Width = Unit.Percentage(100);
            return nationalFxDescription;
        }

        /// <summary>
        /// Same shape as the FX type cell, but its resource literal starts at offset 2352 with
        /// length 312. The closing literals must match whatever that resource opens.
        /// </summary>
        private HtmlTableCell __BuildControl__control114()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.ColSpan = 2;
            IParserAccessor cellContent = cell;
            cellContent.AddParsedSubObject(CreateResourceBasedLiteralControl(2352, 312, true));
            cellContent.AddParsedSubObject(__BuildControlteNationalFXType());
            cellContent.AddParsedSubObject(new LiteralControl("\r\n</td>\r\n<td style=\"width: 100%\">\r\n"));
            cellContent.AddParsedSubObject(__BuildControlrcldNationalFXType());
            cellContent.AddParsedSubObject(new LiteralControl("\r\n</td>\r\n</tr>\r\n</table>\r\n"));
            return cell;
        }

        private void __BuildControl__control112(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control113());
            cells.Add(__BuildControl__control114());
        }

        private RCHtmlTableRow __BuildControlRCHtmlTableRow7()
        {
            RCHtmlTableRow row = new RCHtmlTableRow();
            RCHtmlTableRow7 = row;
            row.ID = "RCHtmlTableRow7";
            row.UIPOPKey = "NationalFX";
            __BuildControl__control112(row.Cells);
            return row;
        }
        #endregion

        #region [FX Group]
        /// <summary>
        /// Rows are added in display order 5, 6, 7. Reordering these calls reorders the rows on the
        /// page.
        /// </summary>
        private void __BuildControl__control105(HtmlTableRowCollection rows)
        {
            rows.Add(__BuildControlRCHtmlTableRow5());
            rows.Add(__BuildControlRCHtmlTableRow6());
            rows.Add(__BuildControlRCHtmlTableRow7());
        }

        /// <summary>
        /// TemplateControl is set to this user control, so paths inside the table resolve against
        /// it. Zero padding and 3px spacing match table t7.
        /// </summary>
        private HtmlTable __BuildControlt4()
        {
            HtmlTable table = new HtmlTable();
            t4 = table;
            table.TemplateControl = this;
            table.Width = "100%";
            table.ID = "t4";
            table.CellPadding = 0;
            table.CellSpacing = 3;
            __BuildControl__control105(table.Rows);
            return table;
        }

        /// <summary>
        /// Callback the template builder invokes with the panel's container. It adds a newly built
        /// t4 each time it runs.
        /// </summary>
        private void __BuildControl__control104(Control container)
        {
            container.Controls.Add(__BuildControlt4());
        }

        /// <summary>
        /// The table is not added directly. The panel receives a template, so t4 and its children
        /// exist only after the panel instantiates InnerTemplate.
        /// </summary>
        private void __BuildControl__control103(ContainerPanel panel)
        {
            panel.InnerTemplate = new CompiledTemplateBuilder(__BuildControl__control104);
        }

        /// <summary>
        /// Group box for the currency section. The bracketed caption and description are literal
        /// text as set here. The description cell style is configured before the inner template is
        /// attached.
        /// </summary>
        private DGroup __BuildControldgFXI()
        {
            DGroup group = new DGroup();
            dgFXI = group;
            group.ApplyStyleSheetSkin(Page);
            group.ID = "dgFXI";
            group.Width = Unit.Percentage(100);
            group.UIPOPKey = "InternalFX";
            group.GroupCaption = "[FX]";
            group.Description = "[FX]";
            group.ImageURL = "~/NImages/Customer/cari_doviz_bilgileri_32.png";
            __BuildControl__control102(group.DescriptionCellStyle);
            __BuildControl__control103(group.InnerPanel);
            return group;
        }
        #endregion

        #region [Accounting Group]
        /// <summary>
        /// 150px matches the fixed width of the label cells in these rows.
        /// </summary>
        private void __BuildControl__control115(TableItemStyle descriptionStyle)
        {
            descriptionStyle.Width = Unit.Pixel(150);
        }

        private RCLabel __BuildControllbAccountType()
        {
            RCLabel label = new RCLabel();
            lbAccountType = label;
            label.ApplyStyleSheetSkin(Page);
            label.ID = "lbAccountType";
            label.UIPOPKey = "InternalAccountingType";
            return label;
        }

        private HtmlTableCell __BuildControl__control120()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["style"] = "width: 150px";
            cell.Controls.Add(__BuildControllbAccountType());
            return cell;
        }

        /// <summary>
        /// Item values Y and K are what gets written to HESAPTUTMASEKLI through the list's
        /// DataField. The bracketed texts are placeholders shown as-is.
        /// </summary>
        private void __BuildControl__control122(ListItemCollection items)
        {
            items.Add(new ListItem("[Yaşlandırma]", "Y"));
            items.Add(new ListItem("[Özel Hesap Kapatma]", "K"));
        }

        /// <summary>
        /// Radio list for how the account is kept. RepeatColumns is 3 with horizontal direction, so
        /// the items fill one row left to right.
        /// </summary>
        private RCRadioButtonList __BuildControlrblAccountTypes()
        {
            RCRadioButtonList accountTypes = new RCRadioButtonList();
            rblAccountTypes = accountTypes;
            accountTypes.ApplyStyleSheetSkin(Page);
            accountTypes.ID = "rblAccountTypes";
            accountTypes.UIPOPKey = "InternalAccountingType";
            accountTypes.DataField = "HESAPTUTMASEKLI";
            accountTypes.RepeatColumns = 3;
            accountTypes.RepeatDirection = RepeatDirection.Horizontal;
            __BuildControl__control122(accountTypes.Items);
            return accountTypes;
        }

        private HtmlTableCell __BuildControl__control121()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.ColSpan = 2;
            cell.Controls.Add(__BuildControlrblAccountTypes());
            return cell;
        }

        private void __BuildControl__control119(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control120());
            cells.Add(__BuildControl__control121());
        }

        private RCHtmlTableRow __BuildControlRCHtmlTableRow4()
        {
            RCHtmlTableRow row = new RCHtmlTableRow();
            RCHtmlTableRow4 = row;
            row.ID = "RCHtmlTableRow4";
            row.UIPOPKey = "InternalAccountingType";
            __BuildControl__control119(row.Cells);
            return row;
        }

        private RCLabel __BuildControlRCLabel4()
        {
            RCLabel label = new RCLabel();
            RCLabel4 = label;
            label.ApplyStyleSheetSkin(Page);
            label.ID = "RCLabel4";
            label.UIPOPKey = "PaymentDays";
            return label;
        }

        private HtmlTableCell __BuildControl__control126()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Controls.Add(__BuildControlRCLabel4());
            return cell;
        }

        /// <summary>
        /// Values are distinct powers of two, so any set of checked days sums to a unique number.
        /// For example, Monday, Wednesday and Friday give 1+4+16 = 21.
        /// </summary>
        private void __BuildControl__control128(ListItemCollection items)
        {
            items.Add(new ListItem("[Monday]", "1"));
            items.Add(new ListItem("[Tuesday]", "2"));
            items.Add(new ListItem("[Wednesday]", "4"));
            items.Add(new ListItem("[Thursday]", "8"));
            items.Add(new ListItem("[Friday]", "16"));
            items.Add(new ListItem("[Saturday]", "32"));
            items.Add(new ListItem("[Sunday]", "64"));
        }

        /// <summary>
        /// No DataField is set on this list. With 4 columns horizontally, the seven days render as
        /// a row of 4 and a row of 3.
        /// </summary>
        private RCCheckBoxList __BuildControlcblPaymentDays()
        {
            RCCheckBoxList paymentDays = new RCCheckBoxList();
            cblPaymentDays = paymentDays;
            paymentDays.ApplyStyleSheetSkin(Page);
            paymentDays.ID = "cblPaymentDays";
            paymentDays.RepeatColumns = 4;
            paymentDays.EnableViewState = true;
            paymentDays.UIPOPKey = "PaymentDays";
            paymentDays.RepeatDirection = RepeatDirection.Horizontal;
            __BuildControl__control128(paymentDays.Items);
            return paymentDays;
        }

        private HtmlTableCell __BuildControl__control127()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.ColSpan = 2;
            cell.Controls.Add(__BuildControlcblPaymentDays());
            return cell;
        }

        private void __BuildControl__control125(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control126());
            cells.Add(__BuildControl__control127());
        }

        private RCHtmlTableRow __BuildControlRCHtmlTableRow3()
        {
            RCHtmlTableRow row = new RCHtmlTableRow();
            RCHtmlTableRow3 = row;
            row.ID = "RCHtmlTableRow3";
            row.UIPOPKey = "PaymentDays";
            __BuildControl__control125(row.Cells);
            return row;
        }

        private RCLabel __BuildControlRCLabel5()
        {
            RCLabel label = new RCLabel();
            RCLabel5 = label;
            label.ApplyStyleSheetSkin(Page);
            label.ID = "RCLabel5";
            label.UIPOPKey = "PaymentType";
            return label;
        }

        private HtmlTableCell __BuildControl__control137()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Controls.Add(__BuildControlRCLabel5());
            return cell;
        }

        /// <summary>
        /// Values 0 to 3 are what the radio list writes to ODEMETIPI.
        /// </summary>
        private void __BuildControl__control139(ListItemCollection items)
        {
            items.Add(new ListItem("[Nakit]", "0"));
            items.Add(new ListItem("[Havale]", "1"));
            items.Add(new ListItem("[Çek]", "2"));
            items.Add(new ListItem("[Kredi Kartı]", "3"));
        }

        /// <summary>
        /// Four columns horizontally, so all four payment types sit in one row.
        /// </summary>
        private RCRadioButtonList __BuildControlrblPaymentTypes()
        {
            RCRadioButtonList paymentTypes = new RCRadioButtonList();
            rblPaymentTypes = paymentTypes;
            paymentTypes.ApplyStyleSheetSkin(Page);
            paymentTypes.ID = "rblPaymentTypes";
            paymentTypes.UIPOPKey = "PaymentType";
            paymentTypes.DataField = "ODEMETIPI";
            paymentTypes.RepeatColumns = 4;
            paymentTypes.RepeatDirection = RepeatDirection.Horizontal;
            __BuildControl__control139(paymentTypes.Items);
            return paymentTypes;
        }

        private HtmlTableCell __BuildControl__control138()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.ColSpan = 2;
            cell.Controls.Add(__BuildControlrblPaymentTypes());
            return cell;
        }

        private void __BuildControl__control136(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control137());
            cells.Add(__BuildControl__control138());
        }

        private RCHtmlTableRow __BuildControlRCHtmlTableRow8()
        {
            RCHtmlTableRow row = new RCHtmlTableRow();
            RCHtmlTableRow8 = row;
            row.ID = "RCHtmlTableRow8";
            row.UIPOPKey = "PaymentType";
            __BuildControl__control136(row.Cells);
            return row;
        }

        /// <summary>
        /// Display order is the account type row, then payment days, then payment type; the row
        /// numbers in the IDs do not decide the order.
        /// </summary>
        private void __BuildControl__control118(HtmlTableRowCollection rows)
        {
            rows.Add(__BuildControlRCHtmlTableRow4());
            rows.Add(__BuildControlRCHtmlTableRow3());
            rows.Add(__BuildControlRCHtmlTableRow8());
        }

        /// <summary>
        /// Same table settings as t4, holding the accounting rows.
        /// </summary>
        private HtmlTable __BuildControlt7()
        {
            HtmlTable table = new HtmlTable();
            t7 = table;
            table.TemplateControl = this;
            table.Width = "100%";
            table.ID = "t7";
            table.CellPadding = 0;
            table.CellSpacing = 3;
            __BuildControl__control118(table.Rows);
            return table;
        }

        private void __BuildControl__control117(Control container)
        {
            container.Controls.Add(__BuildControlt7());
        }

        /// <summary>
        /// Attaches the accounting table as a template, so t7 is built only when the panel
        /// instantiates InnerTemplate.
        /// </summary>
        private void __BuildControl__control116(ContainerPanel panel)
        {
            panel.InnerTemplate = new CompiledTemplateBuilder(__BuildControl__control117);
        }
        #endregion
    }
}
