/*
 * Builds part of the control tree for this accounting-parameters user control as table rows. One
 * row has a single cell holding a DGroup. Rows RoundAccMask1 to RoundAccMask5 each have three
 * cells: a fixed-width label, a text editor and a full-width description control; the mask 6
 * label, editor and description have their own factories. Calls run top-down: a row builder calls
 * its cells builder, which calls one builder per cell, and each cell builder calls a control
 * factory. Each factory stores its new control in an instance field and gives it a fixed ID, and
 * every editor names its row's description control through DescriptionObjID.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class nusercontrols_nptemelset_accounting_accountingparameters_ascx : global::NUserControls_NPTemelSet_Accounting_AccountingParameters
    {
        /// <summary>
        /// Returns a new td cell holding the control from __BuildControlrcdgAccCodeForRoundDif,
        /// with a whitespace literal on each side. AddParsedSubObject adds each object to the
        /// cell's child controls in call order, so the group renders between the two literals. The
        /// literals only carry the markup's line breaks and indentation into the HTML output;
        /// removing them changes spacing in the page source, not what the page shows.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell BuildAccCodeForRoundDifCell() {
            System.Web.UI.HtmlControls.HtmlTableCell @__cell = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = @__cell;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            Dorlevel.WEB.UI.Common.DGroup @__group = __BuildControlrcdgAccCodeForRoundDif();
            @__parser.AddParsedSubObject(@__group);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            return @__cell;
        }
        /// <summary>
        /// Adds the single cell to the collection it is given, which is the Cells collection of the
        /// row under construction. Keeping this as its own step lets the row builder stay the same
        /// however many cells the row has.
        /// </summary>
        private void BuildAccCodeForRoundDifCells(System.Web.UI.HtmlControls.HtmlTableCellCollection @__cells) {
            @__cells.Add(BuildAccCodeForRoundDifCell());
        }
        /// <summary>
        /// Builds the DGroup row and stores it in trAccCodeForRoundDif before filling it, so the
        /// field points to the row the page renders. Code elsewhere in the class can reach the row
        /// through that field. The row's cells are created only when this method runs, and each run
        /// creates a new group control too.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrAccCodeForRoundDif() {
            System.Web.UI.HtmlControls.HtmlTableRow @__row = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trAccCodeForRoundDif = @__row;
            // The fixed server ID lets FindControl locate the row inside the naming container and
            // gives it a stable rendered id.
            @__row.ID = "trAccCodeForRoundDif";
            BuildAccCodeForRoundDifCells(@__row.Cells);
            return @__row;
        }

        /// <summary>
        /// Creates the label for row 1 and stores it in rclbRoundAccMask1. It is given a 198-pixel
        /// width, the key string "MuhaPrm.RoundAccMask1" (the same key its editor gets) and the
        /// text "1". The label is cast to HyperLink to set Text, which requires RCLabel to derive
        /// from HyperLink.
        /// </summary>
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbRoundAccMask1() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            // The field is set right after construction, so it refers to this instance even if a
            // later setter throws.
            this.rclbRoundAccMask1 = @__ctrl;
            ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(((System.Web.UI.Control)this).Page);
            ((System.Web.UI.Control)@__ctrl).ID = "rclbRoundAccMask1";
            ((System.Web.UI.WebControls.WebControl)@__ctrl).Width = new System.Web.UI.WebControls.Unit(198, System.Web.UI.WebControls.UnitType.Pixel);
            // UIPOPKey matches the key on rcteRoundAccMask1, which pairs this label with the
            // editor in the same row.
            @__ctrl.UIPOPKey = "MuhaPrm.RoundAccMask1";
            ((System.Web.UI.WebControls.HyperLink)@__ctrl).Text = "1";
            // The caller places the returned label in a cell; this method adds it to no parent
            // itself.
            return @__ctrl;
        }
        /// <summary>
        /// Wraps the row 1 label in a td cell between two whitespace literals. The cell gets no
        /// width of its own, so the column's width comes from the label's 198 pixels.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell BuildRoundAccMask1LabelCell() {
            System.Web.UI.HtmlControls.HtmlTableCell @__cell = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = @__cell;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                "));
            // The control is built between the two literal additions so that the order of the
            // cell's children matches the markup: whitespace, label, whitespace.
            Dorlevel.WEB.UI.RCLabel @__label = __BuildControlrclbRoundAccMask1();
            @__parser.AddParsedSubObject(@__label);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            return @__cell;
        }
        /// <summary>
        /// Creates the row 1 text editor and stores it in rcteRoundAccMask1. The stylesheet skin is
        /// applied before ID, UIPOPKey and DescriptionObjID are set, so those explicit values take
        /// precedence over anything the skin sets. The editor is wired to its description control
        /// by ID string, not by object reference.
        /// </summary>
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteRoundAccMask1() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteRoundAccMask1 = @__ctrl;
            ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(((System.Web.UI.Control)this).Page);
            ((System.Web.UI.Control)@__ctrl).ID = "rcteRoundAccMask1";
            // Same key string as the row 1 label, so label and editor share one key.
            @__ctrl.UIPOPKey = "MuhaPrm.RoundAccMask1";
            // This string must equal the ID given to rcludRoundAccMask1 in
            // __BuildControlrcludRoundAccMask1. If either side is renamed without the other, the
            // editor no longer names its description control.
            @__ctrl.DescriptionObjID = "rcludRoundAccMask1";
            // The handler is shared: the same rcteAccountCode_OnLookUpFilter method is subscribed
            // by the editors for masks 1 to 6, so any change to it affects all six rows.
            @__ctrl.OnLookUpFilter += new Dorlevel.WEB.UI.Common.LookUpFilterEventType(this.rcteAccountCode_OnLookUpFilter);
            return @__ctrl;
        }
        /// <summary>
        /// Wraps the row 1 editor in a td with surrounding whitespace literals. This cell is the
        /// middle column of the row because BuildRoundAccMask1Cells adds it second.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell BuildRoundAccMask1EditCell() {
            System.Web.UI.HtmlControls.HtmlTableCell @__cell = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = @__cell;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                "));
            // Calling the factory here creates a new editor and resets the rcteRoundAccMask1 field
            // to it.
            Dorlevel.WEB.UI.Editors.RCTextEdit @__edit = __BuildControlrcteRoundAccMask1();
            @__parser.AddParsedSubObject(@__edit);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            return @__cell;
        }
        /// <summary>
        /// Creates the row 1 description control and stores it in rcludRoundAccMask1. Its width is
        /// Unit(100, Percentage), which renders as 100%, so it fills whatever space its cell gets.
        /// Its ID "rcludRoundAccMask1" is the value the row 1 editor names in DescriptionObjID.
        /// </summary>
        private Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcludRoundAccMask1() {
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcludRoundAccMask1 = @__ctrl;
            ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(((System.Web.UI.Control)this).Page);
            ((System.Web.UI.WebControls.WebControl)@__ctrl).Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            ((System.Web.UI.Control)@__ctrl).ID = "rcludRoundAccMask1";
            // Nothing else is configured here; any event wiring is left to the class's other code.
            return @__ctrl;
        }
        /// <summary>
        /// Builds the third cell of row 1. Its inline style width: 100% makes this column take the
        /// row's remaining width once the 198-pixel label column is laid out, and the description
        /// control inside it fills that cell.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell BuildRoundAccMask1DescCell() {
            System.Web.UI.HtmlControls.HtmlTableCell @__cell = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)@__cell).SetAttribute("style", "width: 100%");
            System.Web.UI.IParserAccessor @__parser = @__cell;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                "));
            // Adds the description control to this cell; the editor finds it by its ID string, not
            // through this method.
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__desc = __BuildControlrcludRoundAccMask1();
            @__parser.AddParsedSubObject(@__desc);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            return @__cell;
        }
        /// <summary>
        /// Adds the three row 1 cells in the fixed order label, editor, description. The order of
        /// the Add calls is the left-to-right column order, so swapping them moves the columns and
        /// misaligns this row with the other mask rows built the same way.
        /// </summary>
        private void BuildRoundAccMask1Cells(System.Web.UI.HtmlControls.HtmlTableCellCollection @__cells) {
            @__cells.Add(BuildRoundAccMask1LabelCell());
            @__cells.Add(BuildRoundAccMask1EditCell());
            @__cells.Add(BuildRoundAccMask1DescCell());
        }
        /// <summary>
        /// Builds the row for RoundAccMask1 with left alignment and its three cells. Unlike the
        /// DGroup row, this row is not stored in a field and has no ID, so code can reach it only
        /// through its parent's controls or through the controls inside it.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow BuildRoundAccMask1Row() {
            System.Web.UI.HtmlControls.HtmlTableRow @__row = new System.Web.UI.HtmlControls.HtmlTableRow();
            // Setting Align renders an align="left" attribute on the tr element.
            @__row.Align = "left";
            BuildRoundAccMask1Cells(@__row.Cells);
            return @__row;
        }

        /// <summary>
        /// Creates the row 2 label, following the row 1 pattern: it is stored in rclbRoundAccMask2,
        /// skinned first, has a 198-pixel width, gets the key "MuhaPrm.RoundAccMask2" and the text
        /// "2".
        /// </summary>
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbRoundAccMask2() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbRoundAccMask2 = @__ctrl;
            ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(((System.Web.UI.Control)this).Page);
            ((System.Web.UI.Control)@__ctrl).ID = "rclbRoundAccMask2";
            ((System.Web.UI.WebControls.WebControl)@__ctrl).Width = new System.Web.UI.WebControls.Unit(198, System.Web.UI.WebControls.UnitType.Pixel);
            // This key must match the one set on rcteRoundAccMask2 so the row's label and editor
            // keep the same key.
            @__ctrl.UIPOPKey = "MuhaPrm.RoundAccMask2";
            ((System.Web.UI.WebControls.HyperLink)@__ctrl).Text = "2";
            // The label is returned unparented, and BuildRoundAccMask2LabelCell places it.
            return @__ctrl;
        }
        /// <summary>
        /// Label cell for row 2: a td holding rclbRoundAccMask2 between indentation literals.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell BuildRoundAccMask2LabelCell() {
            System.Web.UI.HtmlControls.HtmlTableCell @__cell = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = @__cell;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                "));
            // Creating the label here also assigns the rclbRoundAccMask2 field.
            Dorlevel.WEB.UI.RCLabel @__label = __BuildControlrclbRoundAccMask2();
            @__parser.AddParsedSubObject(@__label);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            return @__cell;
        }
        /// <summary>
        /// Row 2 editor. It is stored in rcteRoundAccMask2, and DescriptionObjID is set to
        /// "rcludRoundAccMask2" so the editor names its description control by ID. It also
        /// subscribes the shared lookup filter handler.
        /// </summary>
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteRoundAccMask2() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteRoundAccMask2 = @__ctrl;
            ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(((System.Web.UI.Control)this).Page);
            ((System.Web.UI.Control)@__ctrl).ID = "rcteRoundAccMask2";
            @__ctrl.UIPOPKey = "MuhaPrm.RoundAccMask2";
            // Must stay equal to the ID assigned in __BuildControlrcludRoundAccMask2.
            @__ctrl.DescriptionObjID = "rcludRoundAccMask2";
            // Each call to this factory adds one subscription to a new editor; the handler is not
            // attached twice to the same instance.
            @__ctrl.OnLookUpFilter += new Dorlevel.WEB.UI.Common.LookUpFilterEventType(this.rcteAccountCode_OnLookUpFilter);
            return @__ctrl;
        }
        /// <summary>
        /// Middle cell of row 2, holding the editor between indentation literals.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell BuildRoundAccMask2EditCell() {
            System.Web.UI.HtmlControls.HtmlTableCell @__cell = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = @__cell;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__edit = __BuildControlrcteRoundAccMask2();
            @__parser.AddParsedSubObject(@__edit);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            return @__cell;
        }
        /// <summary>
        /// Row 2 description control, stored in rcludRoundAccMask2. It gets the 100% width and the
        /// ID that the row 2 editor refers to.
        /// </summary>
        private Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcludRoundAccMask2() {
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcludRoundAccMask2 = @__ctrl;
            ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(((System.Web.UI.Control)this).Page);
            ((System.Web.UI.WebControls.WebControl)@__ctrl).Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            ((System.Web.UI.Control)@__ctrl).ID = "rcludRoundAccMask2";
            return @__ctrl;
        }
        /// <summary>
        /// Third cell of row 2, styled width: 100% so it takes the remaining row width next to the
        /// fixed-width label.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell BuildRoundAccMask2DescCell() {
            System.Web.UI.HtmlControls.HtmlTableCell @__cell = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)@__cell).SetAttribute("style", "width: 100%");
            System.Web.UI.IParserAccessor @__parser = @__cell;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                "));
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__desc = __BuildControlrcludRoundAccMask2();
            @__parser.AddParsedSubObject(@__desc);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            return @__cell;
        }
        /// <summary>
        /// Column order for row 2 is label, editor, description, the same as row 1, so the columns
        /// line up across rows.
        /// </summary>
        private void BuildRoundAccMask2Cells(System.Web.UI.HtmlControls.HtmlTableCellCollection @__cells) {
            @__cells.Add(BuildRoundAccMask2LabelCell());
            @__cells.Add(BuildRoundAccMask2EditCell());
            @__cells.Add(BuildRoundAccMask2DescCell());
        }
        /// <summary>
        /// Left-aligned row for RoundAccMask2, filled by BuildRoundAccMask2Cells and returned
        /// without an ID or field.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow BuildRoundAccMask2Row() {
            System.Web.UI.HtmlControls.HtmlTableRow @__row = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.Align = "left";
            BuildRoundAccMask2Cells(@__row.Cells);
            return @__row;
        }

        /// <summary>
        /// Row 3 label, stored in rclbRoundAccMask3, 198 pixels wide, with the key
        /// "MuhaPrm.RoundAccMask3" and the text "3".
        /// </summary>
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbRoundAccMask3() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbRoundAccMask3 = @__ctrl;
            ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(((System.Web.UI.Control)this).Page);
            ((System.Web.UI.Control)@__ctrl).ID = "rclbRoundAccMask3";
            ((System.Web.UI.WebControls.WebControl)@__ctrl).Width = new System.Web.UI.WebControls.Unit(198, System.Web.UI.WebControls.UnitType.Pixel);
            // This key pairs the label with rcteRoundAccMask3, which is set to the identical
            // string.
            @__ctrl.UIPOPKey = "MuhaPrm.RoundAccMask3";
            ((System.Web.UI.WebControls.HyperLink)@__ctrl).Text = "3";
            return @__ctrl;
        }
        /// <summary>
        /// Label cell for row 3, with indentation literals on both sides of rclbRoundAccMask3.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell BuildRoundAccMask3LabelCell() {
            System.Web.UI.HtmlControls.HtmlTableCell @__cell = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = @__cell;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                "));
            Dorlevel.WEB.UI.RCLabel @__label = __BuildControlrclbRoundAccMask3();
            @__parser.AddParsedSubObject(@__label);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            return @__cell;
        }
        /// <summary>
        /// Row 3 editor, stored in rcteRoundAccMask3. Its DescriptionObjID names
        /// "rcludRoundAccMask3", and it joins the other mask editors on the shared lookup filter
        /// handler.
        /// </summary>
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteRoundAccMask3() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteRoundAccMask3 = @__ctrl;
            ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(((System.Web.UI.Control)this).Page);
            ((System.Web.UI.Control)@__ctrl).ID = "rcteRoundAccMask3";
            @__ctrl.UIPOPKey = "MuhaPrm.RoundAccMask3";
            // The matching ID is assigned in __BuildControlrcludRoundAccMask3; both strings must
            // change together.
            @__ctrl.DescriptionObjID = "rcludRoundAccMask3";
            @__ctrl.OnLookUpFilter += new Dorlevel.WEB.UI.Common.LookUpFilterEventType(this.rcteAccountCode_OnLookUpFilter);
            return @__ctrl;
        }
        /// <summary>
        /// Middle cell of row 3, holding the editor.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell BuildRoundAccMask3EditCell() {
            System.Web.UI.HtmlControls.HtmlTableCell @__cell = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = @__cell;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__edit = __BuildControlrcteRoundAccMask3();
            @__parser.AddParsedSubObject(@__edit);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            return @__cell;
        }
        /// <summary>
        /// Row 3 description control with the 100% width and ID "rcludRoundAccMask3", stored in
        /// rcludRoundAccMask3.
        /// </summary>
        private Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcludRoundAccMask3() {
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcludRoundAccMask3 = @__ctrl;
            ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(((System.Web.UI.Control)this).Page);
            ((System.Web.UI.WebControls.WebControl)@__ctrl).Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            ((System.Web.UI.Control)@__ctrl).ID = "rcludRoundAccMask3";
            return @__ctrl;
        }
        /// <summary>
        /// Third cell of row 3; width: 100% lets it take the space left over in the row.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell BuildRoundAccMask3DescCell() {
            System.Web.UI.HtmlControls.HtmlTableCell @__cell = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)@__cell).SetAttribute("style", "width: 100%");
            System.Web.UI.IParserAccessor @__parser = @__cell;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                "));
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__desc = __BuildControlrcludRoundAccMask3();
            @__parser.AddParsedSubObject(@__desc);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            return @__cell;
        }
        /// <summary>
        /// Adds row 3's cells as label, editor, description; changing the order would move its
        /// columns out of line with the other rows.
        /// </summary>
        private void BuildRoundAccMask3Cells(System.Web.UI.HtmlControls.HtmlTableCellCollection @__cells) {
            @__cells.Add(BuildRoundAccMask3LabelCell());
            @__cells.Add(BuildRoundAccMask3EditCell());
            @__cells.Add(BuildRoundAccMask3DescCell());
        }
        /// <summary>
        /// Left-aligned RoundAccMask3 row, not kept in a field.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow BuildRoundAccMask3Row() {
            System.Web.UI.HtmlControls.HtmlTableRow @__row = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.Align = "left";
            BuildRoundAccMask3Cells(@__row.Cells);
            return @__row;
        }

        /// <summary>
        /// Row 4 label, stored in rclbRoundAccMask4, with a 198-pixel width, the key
        /// "MuhaPrm.RoundAccMask4" and the text "4".
        /// </summary>
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbRoundAccMask4() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbRoundAccMask4 = @__ctrl;
            ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(((System.Web.UI.Control)this).Page);
            ((System.Web.UI.Control)@__ctrl).ID = "rclbRoundAccMask4";
            ((System.Web.UI.WebControls.WebControl)@__ctrl).Width = new System.Web.UI.WebControls.Unit(198, System.Web.UI.WebControls.UnitType.Pixel);
            // Shared with rcteRoundAccMask4 so that label and editor carry the same key.
            @__ctrl.UIPOPKey = "MuhaPrm.RoundAccMask4";
            ((System.Web.UI.WebControls.HyperLink)@__ctrl).Text = "4";
            return @__ctrl;
        }
        /// <summary>
        /// Label cell for row 4.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell BuildRoundAccMask4LabelCell() {
            System.Web.UI.HtmlControls.HtmlTableCell @__cell = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = @__cell;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                "));
            Dorlevel.WEB.UI.RCLabel @__label = __BuildControlrclbRoundAccMask4();
            @__parser.AddParsedSubObject(@__label);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            return @__cell;
        }
        /// <summary>
        /// Row 4 editor, stored in rcteRoundAccMask4. It is linked by ID string to
        /// rcludRoundAccMask4 and subscribes the shared lookup filter handler.
        /// </summary>
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteRoundAccMask4() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteRoundAccMask4 = @__ctrl;
            ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(((System.Web.UI.Control)this).Page);
            ((System.Web.UI.Control)@__ctrl).ID = "rcteRoundAccMask4";
            @__ctrl.UIPOPKey = "MuhaPrm.RoundAccMask4";
            // Kept equal to the ID assigned in __BuildControlrcludRoundAccMask4.
            @__ctrl.DescriptionObjID = "rcludRoundAccMask4";
            @__ctrl.OnLookUpFilter += new Dorlevel.WEB.UI.Common.LookUpFilterEventType(this.rcteAccountCode_OnLookUpFilter);
            return @__ctrl;
        }
        /// <summary>
        /// Middle cell of row 4, holding the editor.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell BuildRoundAccMask4EditCell() {
            System.Web.UI.HtmlControls.HtmlTableCell @__cell = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = @__cell;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__edit = __BuildControlrcteRoundAccMask4();
            @__parser.AddParsedSubObject(@__edit);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            return @__cell;
        }
        /// <summary>
        /// Row 4 description control, full width, with the ID the row 4 editor refers to.
        /// </summary>
        private Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcludRoundAccMask4() {
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcludRoundAccMask4 = @__ctrl;
            ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(((System.Web.UI.Control)this).Page);
            ((System.Web.UI.WebControls.WebControl)@__ctrl).Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            ((System.Web.UI.Control)@__ctrl).ID = "rcludRoundAccMask4";
            return @__ctrl;
        }
        /// <summary>
        /// Third cell of row 4, stretched with width: 100%.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell BuildRoundAccMask4DescCell() {
            System.Web.UI.HtmlControls.HtmlTableCell @__cell = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)@__cell).SetAttribute("style", "width: 100%");
            System.Web.UI.IParserAccessor @__parser = @__cell;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                "));
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__desc = __BuildControlrcludRoundAccMask4();
            @__parser.AddParsedSubObject(@__desc);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            return @__cell;
        }
        /// <summary>
        /// Row 4 cells in label, editor, description order.
        /// </summary>
        private void BuildRoundAccMask4Cells(System.Web.UI.HtmlControls.HtmlTableCellCollection @__cells) {
            @__cells.Add(BuildRoundAccMask4LabelCell());
            @__cells.Add(BuildRoundAccMask4EditCell());
            @__cells.Add(BuildRoundAccMask4DescCell());
        }
        /// <summary>
        /// Left-aligned RoundAccMask4 row built from the three cells.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow BuildRoundAccMask4Row() {
            System.Web.UI.HtmlControls.HtmlTableRow @__row = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.Align = "left";
            BuildRoundAccMask4Cells(@__row.Cells);
            return @__row;
        }

        /// <summary>
        /// Row 5 label, stored in rclbRoundAccMask5, with the key "MuhaPrm.RoundAccMask5" and the
        /// text "5".
        /// </summary>
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbRoundAccMask5() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbRoundAccMask5 = @__ctrl;
            ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(((System.Web.UI.Control)this).Page);
            ((System.Web.UI.Control)@__ctrl).ID = "rclbRoundAccMask5";
            ((System.Web.UI.WebControls.WebControl)@__ctrl).Width = new System.Web.UI.WebControls.Unit(198, System.Web.UI.WebControls.UnitType.Pixel);
            // Same key as rcteRoundAccMask5.
            @__ctrl.UIPOPKey = "MuhaPrm.RoundAccMask5";
            ((System.Web.UI.WebControls.HyperLink)@__ctrl).Text = "5";
            return @__ctrl;
        }
        /// <summary>
        /// Label cell for row 5.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell BuildRoundAccMask5LabelCell() {
            System.Web.UI.HtmlControls.HtmlTableCell @__cell = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = @__cell;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                "));
            Dorlevel.WEB.UI.RCLabel @__label = __BuildControlrclbRoundAccMask5();
            @__parser.AddParsedSubObject(@__label);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            return @__cell;
        }
        /// <summary>
        /// Row 5 editor, stored in rcteRoundAccMask5. It names rcludRoundAccMask5 as its
        /// description control and uses the shared lookup filter handler.
        /// </summary>
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteRoundAccMask5() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteRoundAccMask5 = @__ctrl;
            ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(((System.Web.UI.Control)this).Page);
            ((System.Web.UI.Control)@__ctrl).ID = "rcteRoundAccMask5";
            @__ctrl.UIPOPKey = "MuhaPrm.RoundAccMask5";
            // Must match the ID set in __BuildControlrcludRoundAccMask5.
            @__ctrl.DescriptionObjID = "rcludRoundAccMask5";
            @__ctrl.OnLookUpFilter += new Dorlevel.WEB.UI.Common.LookUpFilterEventType(this.rcteAccountCode_OnLookUpFilter);
            return @__ctrl;
        }
        /// <summary>
        /// Middle cell of row 5.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell BuildRoundAccMask5EditCell() {
            System.Web.UI.HtmlControls.HtmlTableCell @__cell = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = @__cell;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__edit = __BuildControlrcteRoundAccMask5();
            @__parser.AddParsedSubObject(@__edit);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            return @__cell;
        }
        /// <summary>
        /// Row 5 description control, 100% wide, stored in rcludRoundAccMask5.
        /// </summary>
        private Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcludRoundAccMask5() {
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcludRoundAccMask5 = @__ctrl;
            ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(((System.Web.UI.Control)this).Page);
            ((System.Web.UI.WebControls.WebControl)@__ctrl).Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            ((System.Web.UI.Control)@__ctrl).ID = "rcludRoundAccMask5";
            return @__ctrl;
        }
        /// <summary>
        /// Third cell of row 5, given width: 100% like the other description cells.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell BuildRoundAccMask5DescCell() {
            System.Web.UI.HtmlControls.HtmlTableCell @__cell = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)@__cell).SetAttribute("style", "width: 100%");
            System.Web.UI.IParserAccessor @__parser = @__cell;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                "));
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__desc = __BuildControlrcludRoundAccMask5();
            @__parser.AddParsedSubObject(@__desc);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            return @__cell;
        }
        /// <summary>
        /// Row 5 cells in the same three-column order as rows 1 to 4.
        /// </summary>
        private void BuildRoundAccMask5Cells(System.Web.UI.HtmlControls.HtmlTableCellCollection @__cells) {
            @__cells.Add(BuildRoundAccMask5LabelCell());
            @__cells.Add(BuildRoundAccMask5EditCell());
            @__cells.Add(BuildRoundAccMask5DescCell());
        }
        /// <summary>
        /// Left-aligned RoundAccMask5 row.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow BuildRoundAccMask5Row() {
            System.Web.UI.HtmlControls.HtmlTableRow @__row = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.Align = "left";
            BuildRoundAccMask5Cells(@__row.Cells);
            return @__row;
        }

        /// <summary>
        /// Label for mask 6, stored in rclbRoundAccMask6, 198 pixels wide, with the key
        /// "MuhaPrm.RoundAccMask6" and the text "6". It is configured the same way as the labels
        /// for masks 1 to 5.
        /// </summary>
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbRoundAccMask6() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbRoundAccMask6 = @__ctrl;
            ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(((System.Web.UI.Control)this).Page);
            ((System.Web.UI.Control)@__ctrl).ID = "rclbRoundAccMask6";
            ((System.Web.UI.WebControls.WebControl)@__ctrl).Width = new System.Web.UI.WebControls.Unit(198, System.Web.UI.WebControls.UnitType.Pixel);
            // The editor built by __BuildControlrcteRoundAccMask6 gets this same key.
            @__ctrl.UIPOPKey = "MuhaPrm.RoundAccMask6";
            ((System.Web.UI.WebControls.HyperLink)@__ctrl).Text = "6";
            return @__ctrl;
        }
        /// <summary>
        /// Wraps the mask 6 label in a td between indentation literals, like the other label cells.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell BuildRoundAccMask6LabelCell() {
            System.Web.UI.HtmlControls.HtmlTableCell @__cell = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = @__cell;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                "));
            Dorlevel.WEB.UI.RCLabel @__label = __BuildControlrclbRoundAccMask6();
            @__parser.AddParsedSubObject(@__label);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            return @__cell;
        }
        /// <summary>
        /// Editor for mask 6, stored in rcteRoundAccMask6 and configured like the other editors: it
        /// is skinned first, has ID "rcteRoundAccMask6" and the key "MuhaPrm.RoundAccMask6", and
        /// names "rcludRoundAccMask6" as its description control.
        /// </summary>
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteRoundAccMask6() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteRoundAccMask6 = @__ctrl;
            ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(((System.Web.UI.Control)this).Page);
            ((System.Web.UI.Control)@__ctrl).ID = "rcteRoundAccMask6";
            @__ctrl.UIPOPKey = "MuhaPrm.RoundAccMask6";
            // A DescriptionObjID is only a string, so it can be set even if no control with that
            // ID has been built yet.
            @__ctrl.DescriptionObjID = "rcludRoundAccMask6";
            // The sixth subscriber to the shared rcteAccountCode_OnLookUpFilter handler, which
            // also serves masks 1 to 5.
            @__ctrl.OnLookUpFilter += new Dorlevel.WEB.UI.Common.LookUpFilterEventType(this.rcteAccountCode_OnLookUpFilter);
            return @__ctrl;
        }
    }
}
