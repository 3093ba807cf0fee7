/*
 * Builds part of an inventory item card's control tree in ASP.NET Web Forms: price groups inside a
 * page-part view, and rows for UnitGravity, TransportAmount, PreviousCode and NextCode fields.
 * Each small builder creates one control, stores it in its field, applies the page's stylesheet
 * skin, and sets DataField and UIPOPKey. Container builders call these builders in sequence and
 * attach the results with AddParsedSubObject or Rows/Cells.Add, so the order of the calls is the
 * render order. Group bodies are deferred: each DGroup's inner panel gets a
 * CompiledTemplateBuilder, so the tables and editors inside it exist only once the panel
 * instantiates that template. A label and its editor share the same UIPOPKey value.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.ComponentModel;
using System.Data.OleDb;
using Dorlevel;
using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.Core.Inventory;
using Dorlevel.Core.Inventory.DAL;
using Dorlevel.Core.Inventory.POPS;
using Dorlevel.Core.Inventory.UIService;
using Dorlevel.Core.Inventory.WEB;
using Dorlevel.Core.DAL;
using Dorlevel.Core.DALTypes;
using Dorlevel.Core.CodeLocator;
using Dorlevel.UserSys;

namespace ASP {
    public partial class nusercontrols_nptemelset_inventory_itemcard_ascx : global::NUserControls_NPTemelSet_Inventory_ItemCard {


        /// <summary>
        /// Builds the label column cell of the FX sales price row. It is a td fixed at 150px that
        /// holds the rclbFXSalesPrice label between whitespace literals. The literals only
        /// reproduce the markup's indentation in the output, but they are added in render order
        /// along with the label.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control113() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            // Children go in through IParserAccessor, so the cell treats them as parsed content,
            // just as if they had been written inside the td tag in markup.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            Dorlevel.WEB.UI.RCLabel __ctrl1;
            // Building the label also assigns the rclbFXSalesPrice field, so that field stays null
            // until this cell has been built.
            __ctrl1 = this.__BuildControlrclbFXSalesPrice();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the numeric editor bound to DOV_SATIS_FIAT and stores it in rcneFXSalesPrice.
        /// Decimal = 4 gives four decimal places, compared with 2 for TransportAmount and 0 for
        /// PriceOrder below. Its UIPOPKey "FXSalesPrice" matches the label in the neighbouring
        /// cell.
        /// </summary>
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneFXSalesPrice() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;


            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            // The field is assigned before any property is set, so code that reaches the editor
            // through rcneFXSalesPrice sees the same instance that goes into the tree.
            this.rcneFXSalesPrice = @__ctrl;
            @__ctrl.ID = "rcneFXSalesPrice";
            // The skin is applied right after the ID and before DataField, Decimal and UIPOPKey.
            // Values set explicitly below therefore override whatever the stylesheet skin sets for
            // the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.DataField = "DOV_SATIS_FIAT";
            @__ctrl.Decimal = 4;
            @__ctrl.UIPOPKey = "FXSalesPrice";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the FX sales price row. It has no width style, so it takes the width left
        /// over after the 150px label cell.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control114() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl1;
            __ctrl1 = this.__BuildControlrcneFXSalesPrice();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Fills one row's cell collection with the label cell first and the editor cell second.
        /// Swapping the two calls would swap the columns.
        /// </summary>
        private void __BuildControl__control112(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control113();
            @__ctrl.Add(__ctrl1);

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control114();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the FX sales price row, a new HtmlTableRow whose cells are filled through its
        /// Cells collection.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control111() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;


            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control112(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends the five rows of t11 in display order, one row builder per row. The FX sales
        /// price row comes last.
        /// </summary>
        private void __BuildControl__control94(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control95();
            @__ctrl.Add(__ctrl1);

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control99();
            @__ctrl.Add(__ctrl2);

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControl__control103();
            @__ctrl.Add(__ctrl3);

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl4;
            __ctrl4 = this.__BuildControl__control107();
            @__ctrl.Add(__ctrl4);

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl5;
            __ctrl5 = this.__BuildControl__control111();
            @__ctrl.Add(__ctrl5);
        }
        
        /// <summary>
        /// Creates table t11 with 3px cell spacing, no padding and full width, stores it in the t11
        /// field, and then fills its rows.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlt11() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;


            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.t11 = @__ctrl;
            @__ctrl.ID = "t11";
            @__ctrl.CellSpacing = 3;
            @__ctrl.Width = "100%";
            @__ctrl.CellPadding = 0;
            // Records this user control as the template control that contains the table, as the
            // other tables here also do.
            @__ctrl.TemplateControl = this;
            this.__BuildControl__control94(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the dgFXI group's inner panel: table t11 between two whitespace
        /// literals, added to whatever container the template is instantiated into. Because it runs
        /// only at instantiation, t11 and the editor fields inside it stay null until then. Each
        /// further instantiation builds fresh controls and reassigns those fields.
        /// </summary>
        private void __BuildControl__control93(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

            System.Web.UI.HtmlControls.HtmlTable __ctrl1;
            __ctrl1 = this.__BuildControlt11();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

        }
        
        /// <summary>
        /// Gives the panel a CompiledTemplateBuilder that wraps __BuildControl__control93 instead
        /// of building the content now. The panel's own logic decides when the body is created.
        /// </summary>
        private void __BuildControl__control92(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control93));
        }
        
        /// <summary>
        /// Creates the dgFXI group: full width, an image URL, placeholder "Caption" and
        /// "Description" text, and UIPOPKey "BuyingFXType". It then styles the description cell
        /// through __BuildControl__control91 and attaches the deferred inner content. Its key
        /// differs from the "FXSalesPrice" key of the editor inside it.
        /// </summary>
        private Dorlevel.WEB.UI.Common.DGroup __BuildControldgFXI() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;


            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgFXI = @__ctrl;
            @__ctrl.ID = "dgFXI";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.GroupCaption = "Caption";
             @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage); 
            @__ctrl.ImageURL = "~/NImages/Inventory/stok_doviz_bilgileri.png";
            @__ctrl.Description = "Description";
            @__ctrl.UIPOPKey = "BuyingFXType";
            this.__BuildControl__control91(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control92(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixes a group's description cell at 150 pixels, matching the 150px label cells inside
        /// the group tables. It is applied to dgPPI.
        /// </summary>
        private void __BuildControl__control115(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
             @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel); 
        }
        
        /// <summary>
        /// Label for the price code row, keyed "PriceCode" to match rctePriceCode and the dgPPI
        /// group.
        /// </summary>
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbPriceCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;


            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPriceCode = @__ctrl;
            @__ctrl.ID = "rclbPriceCode";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "PriceCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the price code row, with the same 150px inline width as the other label
        /// cells of these group tables.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control121() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlrclbPriceCode();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Text editor bound to FIYATKODU. DescriptionObjID names "rcluPriceCode", the ID of the
        /// lookup built in the same cell, so if either ID is renamed the other must change with it.
        /// </summary>
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctePriceCode() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;


            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctePriceCode = @__ctrl;
            @__ctrl.ID = "rctePriceCode";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.DescriptionObjID = "rcluPriceCode";
            @__ctrl.DataField = "FIYATKODU";
            @__ctrl.UIPOPKey = "PriceCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Lookup description control bound to CLC_STOKFIATACIK. It spans 100% of its cell, and
        /// rctePriceCode refers to it only by its ID string.
        /// </summary>
        private Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcluPriceCode() {
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;


            @__ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcluPriceCode = @__ctrl;
            @__ctrl.ID = "rcluPriceCode";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
             @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage); 
            @__ctrl.DataField = "CLC_STOKFIATACIK";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the price code row, which mixes raw markup with controls. It starts with a
        /// resource-based literal taken from the control's string resource, then the text edit,
        /// then markup that closes that cell and opens a full-width cell for the lookup, then
        /// markup that closes a cell, a row and a table.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control122() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // The literals added after this one close a td, a tr and a table, so they must stay
            // balanced with the markup this resource-based literal emits, or the row renders
            // broken.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8796, 313, true));
            
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1;
            __ctrl1 = this.__BuildControlrctePriceCode();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"width: 100%\">\r\n                                                            "));

            Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl2;
            __ctrl2 = this.__BuildControlrcluPriceCode();
            __parser.AddParsedSubObject(__ctrl2);
            // This closing markup ends the nested layout around the text edit and the lookup, so
            // the outer td built here contains a complete inner table.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the price code row's cells: label first, then the value cell with the editor and
        /// lookup.
        /// </summary>
        private void __BuildControl__control120(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control121();
            @__ctrl.Add(__ctrl1);

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control122();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the price code row, the first row of table t10.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control119() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;


            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control120(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the price order row, keyed "PriceOrder" like its editor.
        /// </summary>
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbPriceOrder() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;


            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPriceOrder = @__ctrl;
            @__ctrl.ID = "rclbPriceOrder";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "PriceOrder";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the price order row, fixed at 150px so it lines up with the price code
        /// label above.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control125() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlrclbPriceOrder();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Numeric editor bound to FIYATSIRASI with Decimal set to 0, so the price order is edited
        /// with no decimal places.
        /// </summary>
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcnePriceOrder() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;


            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcnePriceOrder = @__ctrl;
            @__ctrl.ID = "rcnePriceOrder";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.DataField = "FIYATSIRASI";
            @__ctrl.Decimal = 0;
            @__ctrl.UIPOPKey = "PriceOrder";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the price order row, holding only the editor between whitespace literals.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control126() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl1;
            __ctrl1 = this.__BuildControlrcnePriceOrder();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the price order row's cells: label first, editor second.
        /// </summary>
        private void __BuildControl__control124(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control125();
            @__ctrl.Add(__ctrl1);

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control126();
            @__ctrl.Add(__ctrl2);
        }
        
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control123() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;


            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control124(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends t10's two rows, price code first and price order second.
        /// </summary>
        private void __BuildControl__control118(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control119();
            @__ctrl.Add(__ctrl1);

            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control123();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates table t10 with the same spacing, padding and width as t11, stores it in the t10
        /// field, and fills it with the two price rows.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlt10() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;


            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.t10 = @__ctrl;
            @__ctrl.ID = "t10";
            @__ctrl.CellSpacing = 3;
            @__ctrl.Width = "100%";
            @__ctrl.CellPadding = 0;
            @__ctrl.TemplateControl = this;
            this.__BuildControl__control118(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the dgPPI group's inner panel, wrapping t10 in whitespace literals.
        /// Like the dgFXI body, it runs only when the panel instantiates its template, so t10,
        /// rctePriceCode, rcluPriceCode and rcnePriceOrder are unset until then.
        /// </summary>
        private void __BuildControl__control117(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

            System.Web.UI.HtmlControls.HtmlTable __ctrl1;
            __ctrl1 = this.__BuildControlt10();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

        }
        
        /// <summary>
        /// Defers dgPPI's content by giving its panel a template builder around
        /// __BuildControl__control117.
        /// </summary>
        private void __BuildControl__control116(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control117));
        }
        
        /// <summary>
        /// Creates the dgPPI group with UIPOPKey "PriceCode", the same key as the price code label
        /// and editor inside it. Its description cell is fixed at 150px through
        /// __BuildControl__control115, and its inner table is deferred through
        /// __BuildControl__control116.
        /// </summary>
        private Dorlevel.WEB.UI.Common.DGroup __BuildControldgPPI() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;


            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgPPI = @__ctrl;
            @__ctrl.ID = "dgPPI";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Description = "Description";
            @__ctrl.GroupCaption = "Caption";
             @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage); 
            @__ctrl.ImageURL = "~/NImages/Inventory/stok_ozel_fiyat_bilgileri.png";
            @__ctrl.UIPOPKey = "PriceCode";
            this.__BuildControl__control115(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control116(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page-part view vPI with the caption shown and stacks three groups in order:
        /// dgPI, dgFXI, dgPPI, with whitespace literals between them. Only the group shells are
        /// built here; their inner tables wait for each panel to instantiate its template.
        /// </summary>
        private Dorlevel.WEB.UI.Container.RCPagePartView __BuildControlvPI() {
            Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;


            @__ctrl = new Dorlevel.WEB.UI.Container.RCPagePartView();
            this.vPI = @__ctrl;
            @__ctrl.ID = "vPI";
            @__ctrl.Caption = "Fiyat Bilgileri";

            // The view's children are added through its parser accessor in the order they should
            // render, so reordering these blocks reorders the groups on the page.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            Dorlevel.WEB.UI.Common.DGroup __ctrl1;
            __ctrl1 = this.__BuildControldgPI();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            Dorlevel.WEB.UI.Common.DGroup __ctrl2;
            __ctrl2 = this.__BuildControldgFXI();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            Dorlevel.WEB.UI.Common.DGroup __ctrl3;
            __ctrl3 = this.__BuildControldgPPI();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Sets a description cell style to 150 pixels wide, the same as
        /// __BuildControl__control115.
        /// </summary>
        private void __BuildControl__control127(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
             @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel); 
        }
        
        /// <summary>
        /// Label for the UnitGravity row, keyed "UnitGravity" like its editor.
        /// </summary>
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbUnitGravity() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;


            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbUnitGravity = @__ctrl;
            @__ctrl.ID = "rclbUnitGravity";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "UnitGravity";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the UnitGravity row. Unlike the label cells of the TransportAmount,
        /// PreviousCode and NextCode rows below, it carries the inline 150px width.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control133() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlrclbUnitGravity();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Numeric editor bound to BIRIM_AGIRLIK. No Decimal is set here, so its precision comes
        /// from the control's default or from the skin applied just before.
        /// </summary>
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneUnitGravity() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;


            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneUnitGravity = @__ctrl;
            @__ctrl.ID = "rcneUnitGravity";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.DataField = "BIRIM_AGIRLIK";
            @__ctrl.UIPOPKey = "UnitGravity";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the UnitGravity row, holding only rcneUnitGravity between whitespace
        /// literals.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control134() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl1;
            __ctrl1 = this.__BuildControlrcneUnitGravity();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the UnitGravity row's cells: label first, editor second.
        /// </summary>
        private void __BuildControl__control132(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control133();
            @__ctrl.Add(__ctrl1);

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control134();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the UnitGravity row through its Cells collection.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control131() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;


            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control132(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the TransportAmount row.
        /// </summary>
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbTransportAmount() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;


            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbTransportAmount = @__ctrl;
            @__ctrl.ID = "rclbTransportAmount";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "TransportAmount";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the TransportAmount row. It has no inline width, unlike the UnitGravity
        /// label cell.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control137() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlrclbTransportAmount();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Numeric editor bound to NAKLIYET_TUT with two decimal places, stored in
        /// rcneTransportAmount.
        /// </summary>
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneTransportAmount() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;


            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneTransportAmount = @__ctrl;
            @__ctrl.ID = "rcneTransportAmount";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.DataField = "NAKLIYET_TUT";
            @__ctrl.Decimal = 2;
            @__ctrl.UIPOPKey = "TransportAmount";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the TransportAmount row.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control138() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl1;
            __ctrl1 = this.__BuildControlrcneTransportAmount();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the TransportAmount row's cells: label first, editor second.
        /// </summary>
        private void __BuildControl__control136(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control137();
            @__ctrl.Add(__ctrl1);

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control138();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the TransportAmount row.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control135() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;


            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control136(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the PreviousCode row.
        /// </summary>
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbPreviousCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;


            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPreviousCode = @__ctrl;
            @__ctrl.ID = "rclbPreviousCode";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "PreviousCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the PreviousCode row, with no inline width.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control141() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlrclbPreviousCode();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Text editor bound to ONCEKI_KOD. Unlike rctePriceCode, it sets no DescriptionObjID, so
        /// no lookup description is tied to it.
        /// </summary>
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctePreviousCode() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;


            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctePreviousCode = @__ctrl;
            @__ctrl.ID = "rctePreviousCode";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.DataField = "ONCEKI_KOD";
            @__ctrl.UIPOPKey = "PreviousCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the PreviousCode row.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control142() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1;
            __ctrl1 = this.__BuildControlrctePreviousCode();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the PreviousCode row's cells: label first, editor second.
        /// </summary>
        private void __BuildControl__control140(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control141();
            @__ctrl.Add(__ctrl1);

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control142();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the PreviousCode row.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control139() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;


            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control140(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the NextCode row, keyed "NextCode" like its editor.
        /// </summary>
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbNextCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;


            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbNextCode = @__ctrl;
            @__ctrl.ID = "rclbNextCode";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "NextCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the NextCode row, with no inline width.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control145() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlrclbNextCode();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Text editor bound to SONRAKI_KOD, stored in rcteNextCode, and, like rctePreviousCode,
        /// linked to no lookup.
        /// </summary>
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteNextCode() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;


            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteNextCode = @__ctrl;
            @__ctrl.ID = "rcteNextCode";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.DataField = "SONRAKI_KOD";
            @__ctrl.UIPOPKey = "NextCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the NextCode row.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control146() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1;
            __ctrl1 = this.__BuildControlrcteNextCode();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the NextCode row's cells, label cell first and editor cell second, following the
        /// same two-column pattern as every row here.
        /// </summary>
        private void __BuildControl__control144(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control145();
            @__ctrl.Add(__ctrl1);

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control146();
            @__ctrl.Add(__ctrl2);
        }
    }
}
