/*
 * Builds the control tree for an item card's price section. It is a group box whose inner panel
 * holds a template that lays out labels, numeric editors and lookup description controls in HTML
 * tables. Builders that make a control with an ID store it in a member field before setting its
 * properties, then return it or add it to the collection they are handed. The tree grows from dgPI
 * into the InnerTemplate and from there into the t8 table, its rows and its cells. Static markup
 * between controls comes from literal strings and from slices of the control's text resource, and
 * children render in the order they are added. Each label and editor pair shares a UIPOPKey,
 * editors bind through DataField, and each of the two type editors names its lookup description
 * control by ID.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace ASP
{
    public partial class nusercontrols_nptemelset_inventory_itemcard_ascx : global::NUserControls_NPTemelSet_Inventory_ItemCard
    {
        /// <summary>
        /// Builds the 150-pixel label cell of the Price4 row in t8: whitespace, then the rclbPrice4
        /// label from its builder, then whitespace. The DebuggerNonUserCode attribute on this and
        /// every other builder here makes the debugger step over them by default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control89()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("style", "width: 150px");
            // Children go in through IParserAccessor.AddParsedSubObject, which adds them to the
            // cell's Controls in call order, so the order of these calls is the order they render.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                            "));
            global::Dorlevel.WEB.UI.RCLabel rclbPrice4;
            rclbPrice4 = this.__BuildControlrclbPrice4();
            @__parser.AddParsedSubObject(rclbPrice4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the numeric editor bound to SATIS_FIAT4 for the Price4 row. The field is
        /// assigned right after construction, so it refers to this instance before any property is
        /// set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcnePrice4()
        {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcnePrice4 = @__ctrl;
            // The page theme's skin is applied before ID and the other properties are set, so the
            // explicit values below win over any skin value for the same property; moving this
            // call after them would reverse that.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcnePrice4";
            // Among the editors in this class, only this one sets DataMode; the BuyingPrice and FX
            // editors keep whatever default RCNumericEdit has.
            @__ctrl.DataMode = global::Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
            @__ctrl.DataField = "SATIS_FIAT4";
            // Price editors in this class use Decimal = 4, and the two type editors use 0.
            @__ctrl.Decimal = 4;
            // In every label and editor pair shown, the two share the same UIPOPKey, so a new pair
            // should carry matching keys.
            @__ctrl.UIPOPKey = "Price4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the editor cell beside the Price4 label. It has no style attribute, while the
        /// label cell to its left is fixed at 150 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control90()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                            "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcnePrice4;
            rcnePrice4 = this.__BuildControlrcnePrice4();
            @__parser.AddParsedSubObject(rcnePrice4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a row's cell collection with the Price4 label cell and then the editor cell. The
        /// Add order is the left-to-right column order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control88(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control89();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control90();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the Price4 row and passes its Cells collection to __BuildControl__control88.
        /// This puts the cells on the row before the row is added to t8's Rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control87()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control88(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds t8's four rows in render order: the rows from __BuildControl__control75, 79 and 83,
        /// then the Price4 row from __BuildControl__control87 last. Inserting a row means adding
        /// another Add call at the desired position.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control74(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control75();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.__BuildControl__control79();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.__BuildControl__control83();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = this.__BuildControl__control87();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Creates table t8 and stores it in the t8 field. This runs only inside the template body
        /// (__BuildControl__control73), so the field is set only once the template has been
        /// instantiated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControlt8()
        {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.t8 = @__ctrl;
            global::System.Web.UI.TemplateControl parentTemplateControl = this;
            // TemplateControl is set to this user control so t8 resolves relative paths against it
            // rather than against the template container it is placed in.
            @__ctrl.TemplateControl = parentTemplateControl;
            @__ctrl.ID = "t8";
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 3;
            // HtmlTable.Width is a string, hence "100%" here, while dgPI and the lookup controls
            // use a Unit with UnitType.Percentage for the same width.
            @__ctrl.Width = "100%";
            // Rows are added after the table's own properties are set.
            this.__BuildControl__control74(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the first buying price. The builders for labels 1 to 4 differ only in the
        /// digit used in the ID, the field and the UIPOPKey.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbBuyingPrice1()
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbBuyingPrice1 = @__ctrl;
            // The BuyingPrice labels and editors set TemplateControl to this user control, as t8
            // does, because they are also created inside the template. The FX type and FX price
            // builders below do not set it.
            global::System.Web.UI.TemplateControl parentTemplateControl = this;
            @__ctrl.TemplateControl = parentTemplateControl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbBuyingPrice1";
            @__ctrl.UIPOPKey = "BuyingPrice1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor for the first buying price, bound to ALIS_FIAT1 with four decimals. Editors 2 to
        /// 4 follow the same pattern with ALIS_FIAT2 to ALIS_FIAT4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneBuyingPrice1()
        {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneBuyingPrice1 = @__ctrl;
            global::System.Web.UI.TemplateControl parentTemplateControl = this;
            @__ctrl.TemplateControl = parentTemplateControl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneBuyingPrice1";
            @__ctrl.DataField = "ALIS_FIAT1";
            @__ctrl.Decimal = 4;
            @__ctrl.UIPOPKey = "BuyingPrice1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second buying price label, key BuyingPrice2, matching rcneBuyingPrice2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbBuyingPrice2()
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbBuyingPrice2 = @__ctrl;
            global::System.Web.UI.TemplateControl parentTemplateControl = this;
            @__ctrl.TemplateControl = parentTemplateControl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbBuyingPrice2";
            @__ctrl.UIPOPKey = "BuyingPrice2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second buying price editor, bound to ALIS_FIAT2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneBuyingPrice2()
        {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneBuyingPrice2 = @__ctrl;
            global::System.Web.UI.TemplateControl parentTemplateControl = this;
            @__ctrl.TemplateControl = parentTemplateControl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneBuyingPrice2";
            @__ctrl.DataField = "ALIS_FIAT2";
            @__ctrl.Decimal = 4;
            @__ctrl.UIPOPKey = "BuyingPrice2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third buying price label, key BuyingPrice3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbBuyingPrice3()
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbBuyingPrice3 = @__ctrl;
            global::System.Web.UI.TemplateControl parentTemplateControl = this;
            @__ctrl.TemplateControl = parentTemplateControl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbBuyingPrice3";
            @__ctrl.UIPOPKey = "BuyingPrice3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third buying price editor, bound to ALIS_FIAT3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneBuyingPrice3()
        {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneBuyingPrice3 = @__ctrl;
            global::System.Web.UI.TemplateControl parentTemplateControl = this;
            @__ctrl.TemplateControl = parentTemplateControl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneBuyingPrice3";
            @__ctrl.DataField = "ALIS_FIAT3";
            @__ctrl.Decimal = 4;
            @__ctrl.UIPOPKey = "BuyingPrice3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth buying price label, key BuyingPrice4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbBuyingPrice4()
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbBuyingPrice4 = @__ctrl;
            global::System.Web.UI.TemplateControl parentTemplateControl = this;
            @__ctrl.TemplateControl = parentTemplateControl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbBuyingPrice4";
            @__ctrl.UIPOPKey = "BuyingPrice4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth buying price editor, bound to ALIS_FIAT4. Like the other buying editors it sets
        /// no DataMode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneBuyingPrice4()
        {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneBuyingPrice4 = @__ctrl;
            global::System.Web.UI.TemplateControl parentTemplateControl = this;
            @__ctrl.TemplateControl = parentTemplateControl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneBuyingPrice4";
            @__ctrl.DataField = "ALIS_FIAT4";
            @__ctrl.Decimal = 4;
            @__ctrl.UIPOPKey = "BuyingPrice4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for dgPI's inner panel. CompiledTemplateBuilder calls it with the
        /// container each time the template is instantiated, and it appends that container's
        /// children in render order: an outer table opening, t8, then four label and editor pairs
        /// separated by markup. Each call makes new controls and reassigns t8 and the BuyingPrice
        /// fields, so those fields hold the instances from the latest instantiation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control73(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // This literal opens a table, a row and a 50% cell, and t8 goes into that cell. No
            // literal in this method closes them, so their closing tags lie in the resource slices
            // added below.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    <table cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r\n                                        <tr>\r\n" +
                        "                                            <td style=\"width: 50%\">\r\n                                                "));
            global::System.Web.UI.HtmlControls.HtmlTable t8;
            t8 = this.__BuildControlt8();
            @__parser.AddParsedSubObject(t8);
            // CreateResourceBasedLiteralControl(offset, size, true) adds size characters of static
            // text, taken from the control's resource starting at offset. The slices run back to
            // back: 6476+424=6900, 6900+304=7204, 7204+304=7508, 7508+304=7812, 7812+358=8170
            // (used in __BuildControl__control98), and 8170+313=8483 (used in
            // __BuildControl__control110). Changing one size means shifting every later offset.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6476, 424, true));
            // Each label follows a resource slice, and the literal after it closes the label's
            // cell and opens the editor's cell.
            global::Dorlevel.WEB.UI.RCLabel rclbBuyingPrice1;
            rclbBuyingPrice1 = this.__BuildControlrclbBuyingPrice1();
            @__parser.AddParsedSubObject(rclbBuyingPrice1);
            // The "</td><td>" in this literal puts each label and its editor in adjacent cells.
            // The same literal follows every BuyingPrice label.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                  " +
                        "                      <td>\r\n                                                            "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneBuyingPrice1;
            rcneBuyingPrice1 = this.__BuildControlrcneBuyingPrice1();
            @__parser.AddParsedSubObject(rcneBuyingPrice1);
            // The text between pairs 1-2, 2-3 and 3-4 is three slices of equal size, 304
            // characters each.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6900, 304, true));
            global::Dorlevel.WEB.UI.RCLabel rclbBuyingPrice2;
            rclbBuyingPrice2 = this.__BuildControlrclbBuyingPrice2();
            @__parser.AddParsedSubObject(rclbBuyingPrice2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                  " +
                        "                      <td>\r\n                                                            "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneBuyingPrice2;
            rcneBuyingPrice2 = this.__BuildControlrcneBuyingPrice2();
            @__parser.AddParsedSubObject(rcneBuyingPrice2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7204, 304, true));
            global::Dorlevel.WEB.UI.RCLabel rclbBuyingPrice3;
            rclbBuyingPrice3 = this.__BuildControlrclbBuyingPrice3();
            @__parser.AddParsedSubObject(rclbBuyingPrice3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                  " +
                        "                      <td>\r\n                                                            "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneBuyingPrice3;
            rcneBuyingPrice3 = this.__BuildControlrcneBuyingPrice3();
            @__parser.AddParsedSubObject(rcneBuyingPrice3);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7508, 304, true));
            global::Dorlevel.WEB.UI.RCLabel rclbBuyingPrice4;
            rclbBuyingPrice4 = this.__BuildControlrclbBuyingPrice4();
            @__parser.AddParsedSubObject(rclbBuyingPrice4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                  " +
                        "                      <td>\r\n                                                            "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneBuyingPrice4;
            rcneBuyingPrice4 = this.__BuildControlrcneBuyingPrice4();
            @__parser.AddParsedSubObject(rcneBuyingPrice4);
            // The last slice is 358 characters long and ends the template content. The tags opened
            // by the first literal have to be closed somewhere in these slices.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7812, 358, true));
        }
        
        /// <summary>
        /// Sets the panel's InnerTemplate to a CompiledTemplateBuilder that wraps
        /// __BuildControl__control73. Building dgPI therefore creates none of the template's
        /// controls; they appear only when the template is instantiated into a container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control72(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl)
        {
            @__ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control73));
        }
        
        /// <summary>
        /// Creates the DGroup that frames the price section and stores it in dgPI. The skin is
        /// applied first, then the ID, the caption, description and image texts, and the width.
        /// Only after that do __BuildControl__control71 configure DescriptionCellStyle and
        /// __BuildControl__control72 attach the inner template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControldgPI()
        {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgPI = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgPI";
            // Description and GroupCaption are set to the fixed texts "Description" and "Caption".
            @__ctrl.Description = "Description";
            @__ctrl.GroupCaption = "Caption";
            @__ctrl.ImageURL = "~/NImages/Inventory/stok_fiyat_bilgileri.png";
            // Unit(100, UnitType.Percentage) renders as 100%, the same width t8 gets through its
            // string Width.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control71(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control72(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets a TableItemStyle to 150 pixels wide, the same width the label cells get through
        /// their style attribute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control91(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Label for the buying currency type row, key BuyingFXType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbBuyingFXType()
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbBuyingFXType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbBuyingFXType";
            @__ctrl.UIPOPKey = "BuyingFXType";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the buying currency type row, 150 pixels wide like every other label cell
        /// in this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control97()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("style", "width: 150px");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            global::Dorlevel.WEB.UI.RCLabel rclbBuyingFXType;
            rclbBuyingFXType = this.__BuildControlrclbBuyingFXType();
            @__parser.AddParsedSubObject(rclbBuyingFXType);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor bound to ALIS_DOV_TIP with no decimals. DescriptionObjID holds
        /// "rcldBuyingFXType", the exact ID that __BuildControlrcldBuyingFXType gives the lookup
        /// description control in the same cell, so renaming either ID requires changing the other
        /// string as well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneBuyingFXType()
        {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneBuyingFXType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneBuyingFXType";
            @__ctrl.DescriptionObjID = "rcldBuyingFXType";
            @__ctrl.DataField = "ALIS_DOV_TIP";
            @__ctrl.Decimal = 0;
            @__ctrl.UIPOPKey = "BuyingFXType";
            return @__ctrl;
        }
        
        /// <summary>
        /// Lookup description control bound to CLC_ALISDOVISIM, stretched to 100% so it fills the
        /// 100% cell that the literal in __BuildControl__control98 opens for it. It sets no
        /// UIPOPKey.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcldBuyingFXType()
        {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcldBuyingFXType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ID = "rcldBuyingFXType";
            @__ctrl.DataField = "CLC_ALISDOVISIM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding the buying type editor and its lookup. The content order is: resource slice
        /// 8170/313, editor, a literal closing that cell and opening a 100% cell, lookup, and a
        /// literal closing the cell, row and table. No literal here opens that table or row, so the
        /// opening tags come from the resource slice, and the slice and literals must be edited
        /// together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control98()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8170, 313, true));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneBuyingFXType;
            rcneBuyingFXType = this.__BuildControlrcneBuyingFXType();
            @__parser.AddParsedSubObject(rcneBuyingFXType);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                  " +
                        "                      <td style=\"width: 100%\">\r\n                                                            "));
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc rcldBuyingFXType;
            rcldBuyingFXType = this.__BuildControlrcldBuyingFXType();
            @__parser.AddParsedSubObject(rcldBuyingFXType);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                  " +
                        "                  </tr>\r\n                                                </table>\r\n          " +
                        "                                  "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the buying type label cell, then the editor and lookup cell, in that column order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control96(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control97();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control98();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the buying currency type row and fills its cells through
        /// __BuildControl__control96.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control95()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control96(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the FX buying price, key FXBuyingPrice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbFXBuyingPrice()
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbFXBuyingPrice = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbFXBuyingPrice";
            @__ctrl.UIPOPKey = "FXBuyingPrice";
            return @__ctrl;
        }
        
        /// <summary>
        /// 150-pixel label cell for the FX buying price row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control101()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("style", "width: 150px");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            global::Dorlevel.WEB.UI.RCLabel rclbFXBuyingPrice;
            rclbFXBuyingPrice = this.__BuildControlrclbFXBuyingPrice();
            @__parser.AddParsedSubObject(rclbFXBuyingPrice);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor bound to DOV_ALIS_FIAT with four decimals, like the other price editors.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneFXBuyingPrice()
        {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneFXBuyingPrice = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneFXBuyingPrice";
            @__ctrl.DataField = "DOV_ALIS_FIAT";
            @__ctrl.Decimal = 4;
            @__ctrl.UIPOPKey = "FXBuyingPrice";
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor cell for the FX buying price. It contains only whitespace around the editor, with
        /// no nested table, unlike the two currency type cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control102()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneFXBuyingPrice;
            rcneFXBuyingPrice = this.__BuildControlrcneFXBuyingPrice();
            @__parser.AddParsedSubObject(rcneFXBuyingPrice);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the FX buying price label cell and then its editor cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control100(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control101();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control102();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the FX buying price row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control99()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control100(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the FX cost price, key FXCostPrice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbFXCostPrice()
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbFXCostPrice = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbFXCostPrice";
            @__ctrl.UIPOPKey = "FXCostPrice";
            return @__ctrl;
        }
        
        /// <summary>
        /// 150-pixel label cell for the FX cost price row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control105()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("style", "width: 150px");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            global::Dorlevel.WEB.UI.RCLabel rclbFXCostPrice;
            rclbFXCostPrice = this.__BuildControlrclbFXCostPrice();
            @__parser.AddParsedSubObject(rclbFXCostPrice);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor bound to DOV_MAL_FIAT with four decimals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneFXCostPrice()
        {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneFXCostPrice = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneFXCostPrice";
            @__ctrl.DataField = "DOV_MAL_FIAT";
            @__ctrl.Decimal = 4;
            @__ctrl.UIPOPKey = "FXCostPrice";
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor cell for the FX cost price, with whitespace on either side.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control106()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneFXCostPrice;
            rcneFXCostPrice = this.__BuildControlrcneFXCostPrice();
            @__parser.AddParsedSubObject(rcneFXCostPrice);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the FX cost price label cell and then its editor cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control104(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control105();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control106();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the FX cost price row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control103()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control104(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the sale currency type, key SaleFXType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbSaleFXType()
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbSaleFXType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbSaleFXType";
            @__ctrl.UIPOPKey = "SaleFXType";
            return @__ctrl;
        }
        
        /// <summary>
        /// 150-pixel label cell for the sale currency type row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control109()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("style", "width: 150px");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            global::Dorlevel.WEB.UI.RCLabel rclbSaleFXType;
            rclbSaleFXType = this.__BuildControlrclbSaleFXType();
            @__parser.AddParsedSubObject(rclbSaleFXType);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Mirrors the buying type editor, bound to SAT_DOV_TIP with no decimals. Here
        /// DescriptionObjID is "rcluSaleFXType", with an rclu prefix where the buying editor uses
        /// rcld, and it must equal the ID in __BuildControlrcluSaleFXType exactly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneSaleFXType()
        {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneSaleFXType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneSaleFXType";
            @__ctrl.DescriptionObjID = "rcluSaleFXType";
            @__ctrl.DataField = "SAT_DOV_TIP";
            @__ctrl.Decimal = 0;
            @__ctrl.UIPOPKey = "SaleFXType";
            return @__ctrl;
        }
        
        /// <summary>
        /// Lookup description control for the sale type, bound to CLC_SATISDOVISIM and stretched to
        /// 100% of its cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcluSaleFXType()
        {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcluSaleFXType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ID = "rcluSaleFXType";
            @__ctrl.DataField = "CLC_SATISDOVISIM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same layout as the buying type cell, with the next resource slice 8483/313 supplying the
        /// markup before the editor. The literals after the editor and the lookup close the cell,
        /// row and table that this slice opens.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control110()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8483, 313, true));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneSaleFXType;
            rcneSaleFXType = this.__BuildControlrcneSaleFXType();
            @__parser.AddParsedSubObject(rcneSaleFXType);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                  " +
                        "                      <td style=\"width: 100%\">\r\n                                                            "));
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc rcluSaleFXType;
            rcluSaleFXType = this.__BuildControlrcluSaleFXType();
            @__parser.AddParsedSubObject(rcluSaleFXType);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                  " +
                        "                  </tr>\r\n                                                </table>\r\n          " +
                        "                                  "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the sale type label cell, then the editor and lookup cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control108(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control109();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control110();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the sale currency type row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control107()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control108(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the FX sales price, key FXSalesPrice. Like the other FX labels, it applies the
        /// skin before setting its ID and key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbFXSalesPrice()
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbFXSalesPrice = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbFXSalesPrice";
            @__ctrl.UIPOPKey = "FXSalesPrice";
            return @__ctrl;
        }
    }
}
