/*
 * Builds part of the accounting parameters control tree: a voucher-based rounding part view around
 * a group whose inner template holds a table, four table rows that each wrap a radio button list
 * in a captioned panel, a label/numeric-edit row for the year day count, and a label, numeric edit
 * and lookup description for the inflation account FX type. Each builder creates its control,
 * stores it in a class field, applies the page skin, sets the ID and properties, then nests
 * children from lower-level builders and returns the control for its caller to attach. Only the FX
 * account and rate type lists post back on change and wire handlers.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Editors;

namespace ASP
{
    public partial class nusercontrols_nptemelset_accounting_accountingparameters_ascx : global::NUserControls_NPTemelSet_Accounting_AccountingParameters
    {
        private void BuildVoucherBasedRoundingInnerTemplate(Control container)
        {
            // Children go in through IParserAccessor.AddParsedSubObject, the same path the page
            // parser uses, so they are appended and render in the order added: leading whitespace
            // literal, then the table, then the trailing literal.
            IParserAccessor parser = container;
            // These LiteralControl strings only carry line breaks and indentation into the
            // rendered HTML; removing them changes output spacing, not behavior.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            HtmlTable table = __BuildControltblVBasedRounding();
            parser.AddParsedSubObject(table);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
        }

        private void BuildVoucherBasedRoundingInnerPanel(ContainerPanel panel)
        {
            // CompiledTemplateBuilder wraps the method as an ITemplate, so
            // BuildVoucherBasedRoundingInnerTemplate and the table builder it calls run when the
            // panel instantiates its template into a container, not at this assignment.
            panel.InnerTemplate = new CompiledTemplateBuilder(BuildVoucherBasedRoundingInnerTemplate);
        }

        private DGroup __BuildControlrcdgVoucherBasedRounding()
        {
            // Every builder here keeps the same order: create, store in the field, apply the skin,
            // then set ID and properties, so values set explicitly after ApplyStyleSheetSkin
            // override those coming from the theme skin.
            DGroup group = new DGroup();
            // The field is assigned before any child is built, so it already refers to this group
            // while the nested builders below run.
            rcdgVoucherBasedRounding = group;
            group.ApplyStyleSheetSkin(Page);
            group.ID = "rcdgVoucherBasedRounding";
            group.GroupCaption = "[Voucher Based Rounding Difference]";
            group.Width = new Unit(100d, UnitType.Percentage);
            // The part view built below is given this same UIPOPKey, so the group and its wrapper
            // carry identical keys.
            group.UIPOPKey = "MuhaPrm.MaxRoundTotal";
            // The group's description cell style object is handed to a separate builder to be
            // configured in place; nothing is returned.
            __BuildControl__control153(group.DescriptionCellStyle);
            // Attaches the inner template to the group's own InnerPanel, which is how the rounding
            // table ends up inside this group.
            BuildVoucherBasedRoundingInnerPanel(group.InnerPanel);
            return group;
        }

        private RCPagePartView __BuildControlrcppVoucherBasedRounding()
        {
            RCPagePartView partView = new RCPagePartView();
            // Stored in its field first, matching the other builders, before the group is created
            // and nested.
            rcppVoucherBasedRounding = partView;
            partView.UIPOPKey = "MuhaPrm.MaxRoundTotal";
            partView.ID = "rcppVoucherBasedRounding";
            partView.Caption = "[Voucher Based Rounding Difference]";
            IParserAccessor parser = partView;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            // The group is built here, so calling this method also assigns
            // rcdgVoucherBasedRounding; the group's field is never set without the part view being
            // built too.
            DGroup group = __BuildControlrcdgVoucherBasedRounding();
            parser.AddParsedSubObject(group);
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            return partView;
        }

        private void __BuildControl__control236(TableItemStyle style)
        {
            // Sets a fixed 150-pixel width on whatever style object is passed; the caller decides
            // which cell style that is.
            style.Width = new Unit(150d, UnitType.Pixel);
        }

        private ListItem BuildFXAccTLItem()
        {
            ListItem item = new ListItem();
            item.Text = "[TL]";
            item.Value = "T";
            // Selected = true makes this first item the initial choice, so before the user picks
            // anything the list reports SelectedIndex 0 and SelectedValue "T".
            item.Selected = true;
            return item;
        }

        private ListItem BuildFXAccIAS29Item()
        {
            ListItem item = new ListItem();
            item.Text = "[IAS29]";
            item.Value = "I";
            return item;
        }

        private ListItem BuildFXAccFAS52Item()
        {
            ListItem item = new ListItem();
            item.Text = "[FAS52]";
            item.Value = "F";
            return item;
        }

        private ListItem BuildFXAccInflationItem()
        {
            ListItem item = new ListItem();
            item.Text = "[Inflation Account]";
            item.Value = "E";
            return item;
        }

        private ListItem BuildFXAccIAS29InflationItem()
        {
            ListItem item = new ListItem();
            item.Text = "[IAS29+Inf. Acc]";
            item.Value = "B";
            return item;
        }

        private ListItem BuildFXAccInflationFAS52Item()
        {
            ListItem item = new ListItem();
            item.Text = "[Inf. Acc+FAS52]";
            item.Value = "N";
            return item;
        }

        private void BuildFXAccItems(ListItemCollection items)
        {
            // Add order fixes both display order and index: TL is index 0, IAS29 is 1, and so on
            // to Inf. Acc+FAS52 at index 5; reordering these calls shifts every index that code
            // may rely on.
            items.Add(BuildFXAccTLItem());
            items.Add(BuildFXAccIAS29Item());
            items.Add(BuildFXAccFAS52Item());
            items.Add(BuildFXAccInflationItem());
            items.Add(BuildFXAccIAS29InflationItem());
            items.Add(BuildFXAccInflationFAS52Item());
        }

        private RCRadioButtonList __BuildControlrcrblFXAcc()
        {
            RCRadioButtonList list = new RCRadioButtonList();
            // Assigned before the items and handler are added, so the field and the returned list
            // are the same instance.
            rcrblFXAcc = list;
            list.ApplyStyleSheetSkin(Page);
            list.ID = "rcrblFXAcc";
            list.Width = new Unit(100d, UnitType.Percentage);
            list.UIPOPKey = "MuhaPrm.FXACC";
            // With AutoPostBack the form is submitted as soon as the selection changes, and the
            // handler wired below runs on that postback.
            list.AutoPostBack = true;
            BuildFXAccItems(list.Items);
            // The handler is attached after the items are added, so adding the default-selected
            // item here does not raise it.
            list.SelectedIndexChanged += new EventHandler(rcrblFXAcc_SelectedIndexChanged);
            return list;
        }

        private Panel __BuildControlpnlFXAccount()
        {
            Panel panel = new Panel();
            pnlFXAccount = panel;
            panel.ApplyStyleSheetSkin(Page);
            panel.ID = "pnlFXAccount";
            // GroupingText makes the panel render as a fieldset whose legend is this caption
            // around the radio list.
            panel.GroupingText = "[Price Type]";
            panel.Width = new Unit(100d, UnitType.Percentage);
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                            "));
            // The list is built inside the panel builder, so building the panel also assigns
            // rcrblFXAcc.
            RCRadioButtonList list = __BuildControlrcrblFXAcc();
            parser.AddParsedSubObject(list);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                        "));
            return panel;
        }

        private HtmlTableCell BuildFXAccCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Align = "left";
            // ColSpan 2 lets this single cell span both columns used by two-cell rows such as
            // trCountYearDay, which has a label cell and an edit cell.
            cell.ColSpan = 2;
            cell.Width = "100%";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                        "));
            Panel panel = __BuildControlpnlFXAccount();
            parser.AddParsedSubObject(panel);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                    "));
            return cell;
        }

        private void BuildFXAccCells(HtmlTableCellCollection cells)
        {
            cells.Add(BuildFXAccCell());
        }

        private RCHtmlTableRow __BuildControltrFXAcc()
        {
            RCHtmlTableRow row = new RCHtmlTableRow();
            // The row is stored in trFXAcc before its cells are built, so the field, row, cell,
            // panel and list are all created together by this one call.
            trFXAcc = row;
            row.ID = "trFXAcc";
            BuildFXAccCells(row.Cells);
            return row;
        }

        /// <summary>
        /// This list reuses the values "I", "E" and "B" with the same texts as the FX account list,
        /// but it is a separate control, so the shared values do not clash; here IAS29 is the
        /// default at index 0.
        /// </summary>
        private ListItem BuildBatchMtdIAS29Item()
        {
            ListItem item = new ListItem();
            item.Text = "[IAS29]";
            item.Value = "I";
            item.Selected = true;
            return item;
        }

        private ListItem BuildBatchMtdInflationItem()
        {
            ListItem item = new ListItem();
            item.Text = "[Inflation Account]";
            item.Value = "E";
            return item;
        }

        private ListItem BuildBatchMtdIAS29InflationItem()
        {
            ListItem item = new ListItem();
            item.Text = "[IAS29+Inf. Acc]";
            item.Value = "B";
            return item;
        }

        private ListItem BuildBatchMtdNoneItem()
        {
            ListItem item = new ListItem();
            item.Text = "[None]";
            // "H" is only used in this list; it is the fourth item, index 3.
            item.Value = "H";
            return item;
        }

        private void BuildBatchMtdItems(ListItemCollection items)
        {
            // Display and index order is IAS29, Inflation Account, IAS29+Inf. Acc, None.
            items.Add(BuildBatchMtdIAS29Item());
            items.Add(BuildBatchMtdInflationItem());
            items.Add(BuildBatchMtdIAS29InflationItem());
            items.Add(BuildBatchMtdNoneItem());
        }

        private RCRadioButtonList __BuildControlrcrblBatchMtd()
        {
            // Unlike the FX account list, this one has no AutoPostBack or handler, so a change
            // reaches the server only with the next postback raised by something else.
            RCRadioButtonList list = new RCRadioButtonList();
            rcrblBatchMtd = list;
            list.ApplyStyleSheetSkin(Page);
            list.ID = "rcrblBatchMtd";
            list.Width = new Unit(100d, UnitType.Percentage);
            list.UIPOPKey = "MuhaPrm.BatchMethodApplication";
            BuildBatchMtdItems(list.Items);
            return list;
        }

        private Panel __BuildControlpnlBatchMtd()
        {
            Panel panel = new Panel();
            pnlBatchMtd = panel;
            panel.ApplyStyleSheetSkin(Page);
            panel.ID = "pnlBatchMtd";
            panel.GroupingText = "[Batch Method Application]";
            panel.Width = new Unit(100d, UnitType.Percentage);
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                            "));
            RCRadioButtonList list = __BuildControlrcrblBatchMtd();
            parser.AddParsedSubObject(list);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                        "));
            return panel;
        }

        private HtmlTableCell BuildBatchMtdCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Align = "left";
            cell.ColSpan = 2;
            cell.Width = "100%";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                        "));
            Panel panel = __BuildControlpnlBatchMtd();
            parser.AddParsedSubObject(panel);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                    "));
            return cell;
        }

        private void BuildBatchMtdCells(HtmlTableCellCollection cells)
        {
            cells.Add(BuildBatchMtdCell());
        }

        private RCHtmlTableRow __BuildControltrBatchMtd()
        {
            RCHtmlTableRow row = new RCHtmlTableRow();
            trBatchMtd = row;
            row.ID = "trBatchMtd";
            BuildBatchMtdCells(row.Cells);
            return row;
        }

        private ListItem BuildInfPLMonetaryItem()
        {
            // Default item: before any choice, SelectedValue is "P" at index 0.
            ListItem item = new ListItem();
            item.Text = "[Inf. Profit/Loss From Monetary Accounts]";
            item.Value = "P";
            item.Selected = true;
            return item;
        }

        private ListItem BuildInfPLNonmonetaryItem()
        {
            ListItem item = new ListItem();
            item.Text = "[Inf. Profit/Loss From Nonmonetary Accounts]";
            // Shares the value "N" with the FX account list's Inf. Acc+FAS52 item; they live in
            // different controls.
            item.Value = "N";
            return item;
        }

        private void BuildInfPLItems(ListItemCollection items)
        {
            items.Add(BuildInfPLMonetaryItem());
            items.Add(BuildInfPLNonmonetaryItem());
        }

        private RCRadioButtonList __BuildControlrcrblInfPL()
        {
            // No AutoPostBack and no handler, like the batch method list.
            RCRadioButtonList list = new RCRadioButtonList();
            rcrblInfPL = list;
            list.ApplyStyleSheetSkin(Page);
            list.ID = "rcrblInfPL";
            list.Width = new Unit(100d, UnitType.Percentage);
            list.UIPOPKey = "MuhaPrm.InfProfitOrLoss";
            BuildInfPLItems(list.Items);
            return list;
        }

        private Panel __BuildControlpnlInfPL()
        {
            Panel panel = new Panel();
            pnlInfPL = panel;
            panel.ApplyStyleSheetSkin(Page);
            panel.ID = "pnlInfPL";
            panel.GroupingText = "[Inf. Profit/Loss]";
            panel.Width = new Unit(100d, UnitType.Percentage);
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                            "));
            RCRadioButtonList list = __BuildControlrcrblInfPL();
            parser.AddParsedSubObject(list);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                        "));
            return panel;
        }

        private HtmlTableCell BuildInfPLCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Align = "left";
            cell.ColSpan = 2;
            cell.Width = "100%";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                        "));
            Panel panel = __BuildControlpnlInfPL();
            parser.AddParsedSubObject(panel);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                    "));
            return cell;
        }

        private void BuildInfPLCells(HtmlTableCellCollection cells)
        {
            cells.Add(BuildInfPLCell());
        }

        private RCHtmlTableRow __BuildControltrInfPL()
        {
            RCHtmlTableRow row = new RCHtmlTableRow();
            trInfPL = row;
            row.ID = "trInfPL";
            BuildInfPLCells(row.Cells);
            return row;
        }

        private ListItem BuildRateTypeMonthlyItem()
        {
            ListItem item = new ListItem();
            item.Text = "[Monthly]";
            item.Value = "A";
            // Monthly is the initial choice: SelectedIndex 0, SelectedValue "A".
            item.Selected = true;
            return item;
        }

        private ListItem BuildRateTypeYearlyItem()
        {
            ListItem item = new ListItem();
            item.Text = "[Yearly]";
            item.Value = "Y";
            return item;
        }

        private void BuildRateTypeItems(ListItemCollection items)
        {
            items.Add(BuildRateTypeMonthlyItem());
            items.Add(BuildRateTypeYearlyItem());
        }

        private RCRadioButtonList __BuildControlrcrblRateType()
        {
            RCRadioButtonList list = new RCRadioButtonList();
            rcrblRateType = list;
            list.ApplyStyleSheetSkin(Page);
            list.ID = "rcrblRateType";
            list.Width = new Unit(100d, UnitType.Percentage);
            list.UIPOPKey = "MuhaPrm.MonthlyYearly";
            // Posts back on change, and the handler wired below runs on that postback.
            list.AutoPostBack = true;
            BuildRateTypeItems(list.Items);
            list.SelectedIndexChanged += new EventHandler(rcrblRateType_SelectedIndexChanged);
            return list;
        }

        private Panel __BuildControlpnlRateType()
        {
            Panel panel = new Panel();
            pnlRateType = panel;
            panel.ApplyStyleSheetSkin(Page);
            panel.ID = "pnlRateType";
            panel.GroupingText = "[Rate Type]";
            // Half the width of the other captioned panels (50% rather than 100%), while the cell
            // holding it still spans 100% across two columns.
            panel.Width = new Unit(50d, UnitType.Percentage);
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                            "));
            RCRadioButtonList list = __BuildControlrcrblRateType();
            parser.AddParsedSubObject(list);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                        "));
            return panel;
        }

        private HtmlTableCell BuildRateTypeCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Align = "left";
            cell.ColSpan = 2;
            cell.Width = "100%";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                        "));
            Panel panel = __BuildControlpnlRateType();
            parser.AddParsedSubObject(panel);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                    "));
            return cell;
        }

        private void BuildRateTypeCells(HtmlTableCellCollection cells)
        {
            cells.Add(BuildRateTypeCell());
        }

        private RCHtmlTableRow __BuildControltrRateType()
        {
            RCHtmlTableRow row = new RCHtmlTableRow();
            trRateType = row;
            row.ID = "trRateType";
            BuildRateTypeCells(row.Cells);
            return row;
        }

        private RCLabel __BuildControlrclbCountYearDay()
        {
            RCLabel label = new RCLabel();
            rclbCountYearDay = label;
            label.ApplyStyleSheetSkin(Page);
            label.ID = "rclbCountYearDay";
            // Fixed 210-pixel width keeps this label column aligned; the inflation account FX type
            // label further down uses 213 pixels.
            label.Width = new Unit(210d, UnitType.Pixel);
            label.Text = "_Year Day Number";
            // The label and the numeric edit in the next cell carry the same UIPOPKey.
            label.UIPOPKey = "MuhaPrm.CountYearDay";
            return label;
        }

        private HtmlTableCell BuildCountYearDayLabelCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            // Unlike the single-cell rows above, this cell sets no ColSpan, so it takes one column
            // and the edit cell takes the other.
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                    "));
            RCLabel label = __BuildControlrclbCountYearDay();
            parser.AddParsedSubObject(label);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                "));
            return cell;
        }

        private RCNumericEdit __BuildControlrcneCountYearDay()
        {
            RCNumericEdit edit = new RCNumericEdit();
            rcneCountYearDay = edit;
            edit.ApplyStyleSheetSkin(Page);
            edit.ID = "rcneCountYearDay";
            edit.Width = new Unit(50d, UnitType.Pixel);
            edit.UIPOPKey = "MuhaPrm.CountYearDay";
            // UShort data mode makes the editor hold an unsigned 16-bit integer, so accepted
            // values run from 0 to 65535.
            edit.DataMode = NumericDataMode.UShort;
            return edit;
        }

        private HtmlTableCell BuildCountYearDayEditCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            ((IAttributeAccessor)cell).SetAttribute("style", "height: 22px");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                    "));
            RCNumericEdit edit = __BuildControlrcneCountYearDay();
            parser.AddParsedSubObject(edit);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                                "));
            return cell;
        }

        private void BuildCountYearDayCells(HtmlTableCellCollection cells)
        {
            // Label cell first, edit cell second; swapping the calls would put the editor in the
            // left column.
            cells.Add(BuildCountYearDayLabelCell());
            cells.Add(BuildCountYearDayEditCell());
        }

        private RCHtmlTableRow __BuildControltrCountYearDay()
        {
            RCHtmlTableRow row = new RCHtmlTableRow();
            // The row, both cells, the label and the editor are built and stored in their fields
            // by this one call.
            trCountYearDay = row;
            row.ID = "trCountYearDay";
            BuildCountYearDayCells(row.Cells);
            return row;
        }

        private RCLabel __BuildControlrclbInfAccFXType()
        {
            RCLabel label = new RCLabel();
            rclbInfAccFXType = label;
            label.ApplyStyleSheetSkin(Page);
            label.ID = "rclbInfAccFXType";
            // 213 pixels, slightly wider than the year day label's 210.
            label.Width = new Unit(213d, UnitType.Pixel);
            label.Text = "_Infation Account Foreign Exhange Type";
            // The label shares this UIPOPKey with the numeric edit built next.
            label.UIPOPKey = "MuhaPrm.InfFXType";
            return label;
        }

        private RCNumericEdit __BuildControlrcneInfAccFXType()
        {
            RCNumericEdit edit = new RCNumericEdit();
            rcneInfAccFXType = edit;
            edit.ApplyStyleSheetSkin(Page);
            edit.ID = "rcneInfAccFXType";
            edit.Width = new Unit(50d, UnitType.Pixel);
            edit.UIPOPKey = "MuhaPrm.InfFXType";
            // Same unsigned 16-bit range as the year day editor, 0 to 65535.
            edit.DataMode = NumericDataMode.UShort;
            // This is the exact ID string given to the RCLookUpDesc built below; the two must stay
            // equal, so renaming one means renaming the other.
            edit.DescriptionObjID = "rcludInfAccFXType";
            return edit;
        }

        private RCLookUpDesc __BuildControlrcludInfAccFXType()
        {
            RCLookUpDesc lookUpDesc = new RCLookUpDesc();
            rcludInfAccFXType = lookUpDesc;
            lookUpDesc.ApplyStyleSheetSkin(Page);
            // Full width of its container, unlike the fixed 50-pixel editor it is linked to by ID.
            lookUpDesc.Width = new Unit(100d, UnitType.Percentage);
            // Must match the editor's DescriptionObjID string above.
            lookUpDesc.ID = "rcludInfAccFXType";
            return lookUpDesc;
        }
    }
}
