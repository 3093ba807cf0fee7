namespace ASP
{
	using Dorlevel.WEB.UI;
	using Dorlevel.WEB.UI.Editors;
	using Infragistics.WebUI.WebCombo;
	using Infragistics.WebUI.UltraWebToolbar;
	using Infragistics.WebUI.UltraWebListbar;
	using Infragistics.WebUI.Shared;
	using System.Web.UI.WebControls;
	using System.Web;
	using System.Web.Caching;
	using System.Web.Security;
	using System.Web.SessionState;


	public partial class nusercontrols_nptemelset_invoice_salesordersummary_ascx : global::SalesOrderSummary
    {
        /// <summary>
        /// Each builder creates one control of the totals table, stores it in the class field of
        /// the same name and returns it to its parent's builder, so the code-behind works with the
        /// very instance that ends up in the tree. The page theme's skin is applied right after
        /// creation and before any other property, so the values set after it win over skin values.
        /// Moving ApplyStyleSheetSkin below them would let the skin overwrite them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrctxtGenInvDisc1()
        {
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rctxtGenInvDisc1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            // Every numeric editor in this table is read-only, so the totals and rates are only
            // shown here and cannot be typed in.
            __ctrl.ReadOnly = true;
            __ctrl.ID = "rctxtGenInvDisc1";
            // UIPOPKey and DataField are plain strings, so nothing at compile time checks them. A
            // mistyped key or field name still builds and only shows up when the page runs.
            __ctrl.UIPOPKey = "GeneralDiscount1";
            __ctrl.DataField = "GEN_ISK1T";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrctxtGenInvDisc1Rate()
        {
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rctxtGenInvDisc1Rate = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ReadOnly = true;
            __ctrl.ID = "rctxtGenInvDisc1Rate";
            // The rate editor has its own key and field, separate from the first editor in the
            // same cell, so each of the two values is tied independently.
            __ctrl.UIPOPKey = "GenDisc1Ratio";
            __ctrl.DataField = "GEN_ISK1O";
            return __ctrl;
        }
        
        /// <summary>
        /// This cell holds three children in this order: the rctxtGenInvDisc1 editor, a literal
        /// with a bold percent sign, then the rate editor. AddParsedSubObject order is render
        /// order, so the percent sign shows between the two editors in the same cell. Reordering
        /// the calls moves it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControltdGenInvDisc1txt()
        {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdGenInvDisc1txt = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tdGenInvDisc1txt";
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl1 = this.__BuildControlrctxtGenInvDisc1();
            System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)(__ctrl);
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = new System.Web.UI.LiteralControl();
            // The literal is attached before its Text is set. Both orders give the same output,
            // because LiteralControl only reads Text when the cell renders.
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl2.Text = "\r\n                        &nbsp<b>%</b>\r\n                        ";
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl3 = this.__BuildControlrctxtGenInvDisc1Rate();
            __parser.AddParsedSubObject(__ctrl3);
            return __ctrl;
        }
        
        /// <summary>
        /// The label cell is added first and the value cell second, which gives the label column
        /// and then the value column. Swapping the two Add calls swaps the columns for this row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control63(System.Web.UI.WebControls.TableCellCollection __ctrl)
        {
            System.Web.UI.WebControls.TableCell __ctrl4;
            __ctrl4 = this.__BuildControltdGenInvDisc1lbl();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.TableCell __ctrl5;
            __ctrl5 = this.__BuildControltdGenInvDisc1txt();
            __ctrl.Add(__ctrl5);
        }
        
        /// <summary>
        /// The cells are filled through the row's Cells collection by a separate helper rather than
        /// returned. The row's ID is what identifies the whole discount line, label and editors
        /// together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControltrGenInvDisc1()
        {
            System.Web.UI.WebControls.TableRow __ctrl = new System.Web.UI.WebControls.TableRow();
            this.trGenInvDisc1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "trGenInvDisc1";
            this.__BuildControl__control63(__ctrl.Cells);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclblGenInvDisc2()
        {
            // This discount label sets no UIPOPKey, unlike the VAT, final total and term labels
            // below. Its shown text comes only from the literal added to it.
            Dorlevel.WEB.UI.RCLabel __ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblGenInvDisc2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rclblGenInvDisc2";
            System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)(__ctrl);
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = new System.Web.UI.LiteralControl();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl1.Text = "Genel İskonto 2";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControltdGenInvDisc2lbl()
        {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdGenInvDisc2lbl = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tdGenInvDisc2lbl";
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlrclblGenInvDisc2();
            System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)(__ctrl);
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrctxtGenInvDisc2()
        {
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rctxtGenInvDisc2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ReadOnly = true;
            __ctrl.ID = "rctxtGenInvDisc2";
            __ctrl.UIPOPKey = "GeneralDiscount2";
            __ctrl.DataField = "GEN_ISK2T";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrctxtGenInvDisc2Rate()
        {
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rctxtGenInvDisc2Rate = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ReadOnly = true;
            __ctrl.ID = "rctxtGenInvDisc2Rate";
            __ctrl.UIPOPKey = "GenDisc2Ratio";
            __ctrl.DataField = "GEN_ISK2O";
            return __ctrl;
        }
        
        /// <summary>
        /// Same layout as the first discount cell: the first editor, then the percent-sign literal,
        /// then the rate editor, all in one cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControltdGenInvDisc2txt()
        {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdGenInvDisc2txt = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tdGenInvDisc2txt";
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl1 = this.__BuildControlrctxtGenInvDisc2();
            System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)(__ctrl);
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = new System.Web.UI.LiteralControl();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl2.Text = "\r\n                        &nbsp<b>%</b>\r\n                        ";
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl3 = this.__BuildControlrctxtGenInvDisc2Rate();
            __parser.AddParsedSubObject(__ctrl3);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control64(System.Web.UI.WebControls.TableCellCollection __ctrl)
        {
            System.Web.UI.WebControls.TableCell __ctrl4;
            __ctrl4 = this.__BuildControltdGenInvDisc2lbl();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.TableCell __ctrl5;
            __ctrl5 = this.__BuildControltdGenInvDisc2txt();
            __ctrl.Add(__ctrl5);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControltrGenInvDisc2()
        {
            System.Web.UI.WebControls.TableRow __ctrl = new System.Web.UI.WebControls.TableRow();
            this.trGenInvDisc2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "trGenInvDisc2";
            this.__BuildControl__control64(__ctrl.Cells);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclblGenInvDisc3()
        {
            Dorlevel.WEB.UI.RCLabel __ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblGenInvDisc3 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rclblGenInvDisc3";
            System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)(__ctrl);
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = new System.Web.UI.LiteralControl();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl1.Text = "Genel İskonto 3";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControltdGenInvDisc3lbl()
        {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdGenInvDisc3lbl = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tdGenInvDisc3lbl";
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlrclblGenInvDisc3();
            System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)(__ctrl);
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrctxtGenInvDisc3()
        {
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rctxtGenInvDisc3 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ReadOnly = true;
            __ctrl.ID = "rctxtGenInvDisc3";
            __ctrl.UIPOPKey = "GeneralDiscount3";
            __ctrl.DataField = "GEN_ISK3T";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrctxtGenInvDisc3Rate()
        {
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rctxtGenInvDisc3Rate = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ReadOnly = true;
            __ctrl.ID = "rctxtGenInvDisc3Rate";
            __ctrl.UIPOPKey = "GenDisc3Ratio";
            __ctrl.DataField = "GEN_ISK3O";
            return __ctrl;
        }
        
        /// <summary>
        /// Same three-child layout as the other discount cells. Keep the percent literal between
        /// the two editors if the cell changes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControltdGenInvDisc3txt()
        {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdGenInvDisc3txt = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tdGenInvDisc3txt";
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl1 = this.__BuildControlrctxtGenInvDisc3();
            System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)(__ctrl);
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = new System.Web.UI.LiteralControl();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl2.Text = "\r\n                        &nbsp<b>%</b>\r\n                        ";
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl3 = this.__BuildControlrctxtGenInvDisc3Rate();
            __parser.AddParsedSubObject(__ctrl3);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control65(System.Web.UI.WebControls.TableCellCollection __ctrl)
        {
            System.Web.UI.WebControls.TableCell __ctrl4;
            __ctrl4 = this.__BuildControltdGenInvDisc3lbl();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.TableCell __ctrl5;
            __ctrl5 = this.__BuildControltdGenInvDisc3txt();
            __ctrl.Add(__ctrl5);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControltrGenInvDisc3()
        {
            System.Web.UI.WebControls.TableRow __ctrl = new System.Web.UI.WebControls.TableRow();
            this.trGenInvDisc3 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "trGenInvDisc3";
            this.__BuildControl__control65(__ctrl.Cells);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclblSubInvCost1()
        {
            Dorlevel.WEB.UI.RCLabel __ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblSubInvCost1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rclblSubInvCost1";
            System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)(__ctrl);
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = new System.Web.UI.LiteralControl();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl1.Text = "Fatura Altı Maliyet 1";
            return __ctrl;
        }
        
        /// <summary>
        /// The cost rows use the generic IDs TableCell1, TableCell3, TableCell4 and TableCell5
        /// instead of the tdXxxlbl and tdXxxtxt pattern of the other rows. Anything that looks
        /// these cells up by ID or field has to use these names.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControlTableCell1()
        {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            this.TableCell1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "TableCell1";
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlrclblSubInvCost1();
            System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)(__ctrl);
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrctxtSubInvCost1()
        {
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rctxtSubInvCost1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ReadOnly = true;
            __ctrl.ID = "rctxtSubInvCost1";
            __ctrl.DataField = "FAT_ALTM1";
            __ctrl.UIPOPKey = "Cost1";
            return __ctrl;
        }
        
        /// <summary>
        /// This is the value cell of the first cost row. It holds a single editor with no percent
        /// literal, unlike the discount value cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControlTableCell3()
        {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            this.TableCell3 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "TableCell3";
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl1 = this.__BuildControlrctxtSubInvCost1();
            System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)(__ctrl);
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// The label cell comes first and the value cell second, as in the discount rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control66(System.Web.UI.WebControls.TableCellCollection __ctrl)
        {
            System.Web.UI.WebControls.TableCell __ctrl4;
            __ctrl4 = this.__BuildControlTableCell1();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.TableCell __ctrl5;
            __ctrl5 = this.__BuildControlTableCell3();
            __ctrl.Add(__ctrl5);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControltrSubInvCost1()
        {
            // The row ID trSubInvCost1 is the handle for the first cost line, even though its
            // cells have generic IDs.
            System.Web.UI.WebControls.TableRow __ctrl = new System.Web.UI.WebControls.TableRow();
            this.trSubInvCost1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "trSubInvCost1";
            this.__BuildControl__control66(__ctrl.Cells);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclblSubInvCost2()
        {
            Dorlevel.WEB.UI.RCLabel __ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblSubInvCost2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rclblSubInvCost2";
            System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)(__ctrl);
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = new System.Web.UI.LiteralControl();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl1.Text = "Fatura Altı Maliyet 2";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControlTableCell4()
        {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            this.TableCell4 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "TableCell4";
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlrclblSubInvCost2();
            System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)(__ctrl);
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrctxtSubInvCost2()
        {
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rctxtSubInvCost2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ReadOnly = true;
            __ctrl.ID = "rctxtSubInvCost2";
            __ctrl.DataField = "FAT_ALTM2";
            __ctrl.UIPOPKey = "Cost2";
            return __ctrl;
        }
        
        /// <summary>
        /// This is the value cell of the second cost row and holds a single editor, like
        /// TableCell3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControlTableCell5()
        {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            this.TableCell5 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "TableCell5";
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl1 = this.__BuildControlrctxtSubInvCost2();
            System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)(__ctrl);
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control67(System.Web.UI.WebControls.TableCellCollection __ctrl)
        {
            System.Web.UI.WebControls.TableCell __ctrl4;
            __ctrl4 = this.__BuildControlTableCell4();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.TableCell __ctrl5;
            __ctrl5 = this.__BuildControlTableCell5();
            __ctrl.Add(__ctrl5);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControltrSubInvCost2()
        {
            // The row ID trSubInvCost2 is the handle for the second cost line, even though its
            // cells have generic IDs.
            System.Web.UI.WebControls.TableRow __ctrl = new System.Web.UI.WebControls.TableRow();
            this.trSubInvCost2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "trSubInvCost2";
            this.__BuildControl__control67(__ctrl.Cells);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclblSubTotal()
        {
            Dorlevel.WEB.UI.RCLabel __ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblSubTotal = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rclblSubTotal";
            System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)(__ctrl);
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = new System.Web.UI.LiteralControl();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl1.Text = "Ara Toplam";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControltdSubTotallbl()
        {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdSubTotallbl = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tdSubTotallbl";
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlrclblSubTotal();
            System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)(__ctrl);
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// The subtotal, VAT and final total editors use the dblbl prefix instead of rctxt, and
        /// their fields carry the same names.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControldblblSubTotal()
        {
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.dblblSubTotal = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ReadOnly = true;
            __ctrl.ID = "dblblSubTotal";
            __ctrl.DataField = "SUBTOTAL";
            __ctrl.UIPOPKey = "SubTotal";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControltdSubTotaltxt()
        {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdSubTotaltxt = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tdSubTotaltxt";
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl1 = this.__BuildControldblblSubTotal();
            System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)(__ctrl);
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control68(System.Web.UI.WebControls.TableCellCollection __ctrl)
        {
            System.Web.UI.WebControls.TableCell __ctrl4;
            __ctrl4 = this.__BuildControltdSubTotallbl();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.TableCell __ctrl5;
            __ctrl5 = this.__BuildControltdSubTotaltxt();
            __ctrl.Add(__ctrl5);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControltrSubTotal()
        {
            System.Web.UI.WebControls.TableRow __ctrl = new System.Web.UI.WebControls.TableRow();
            // The row ID trSubTotal is the handle for the whole subtotal line, label and editor
            // together.
            this.trSubTotal = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "trSubTotal";
            this.__BuildControl__control68(__ctrl.Cells);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclblVATTotal()
        {
            Dorlevel.WEB.UI.RCLabel __ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblVATTotal = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rclblVATTotal";
            // The VAT label and the dblblVATTotal editor share the UIPOPKey "VAT", so a key is not
            // unique to one control. Changing it on one of them leaves the two keyed differently.
            __ctrl.UIPOPKey = "VAT";
            System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)(__ctrl);
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = new System.Web.UI.LiteralControl();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl1.Text = "Toplam KDV";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControltdVATTotallbl()
        {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdVATTotallbl = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tdVATTotallbl";
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlrclblVATTotal();
            System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)(__ctrl);
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControldblblVATTotal()
        {
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.dblblVATTotal = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ReadOnly = true;
            __ctrl.ID = "dblblVATTotal";
            __ctrl.UIPOPKey = "VAT";
            __ctrl.DataField = "KDV";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControltdVATTotaltxt()
        {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdVATTotaltxt = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tdVATTotaltxt";
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl1 = this.__BuildControldblblVATTotal();
            System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)(__ctrl);
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control69(System.Web.UI.WebControls.TableCellCollection __ctrl)
        {
            System.Web.UI.WebControls.TableCell __ctrl4;
            __ctrl4 = this.__BuildControltdVATTotallbl();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.TableCell __ctrl5;
            __ctrl5 = this.__BuildControltdVATTotaltxt();
            __ctrl.Add(__ctrl5);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControltrVATTotal()
        {
            // The row ID trVATTotal is the handle for the whole VAT line.
            System.Web.UI.WebControls.TableRow __ctrl = new System.Web.UI.WebControls.TableRow();
            this.trVATTotal = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "trVATTotal";
            this.__BuildControl__control69(__ctrl.Cells);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclblFinalTotal()
        {
            Dorlevel.WEB.UI.RCLabel __ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblFinalTotal = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rclblFinalTotal";
            // Label and dblblFinalTotal editor share the UIPOPKey "FinalTotal", the same way the
            // VAT pair shares its key.
            __ctrl.UIPOPKey = "FinalTotal";
            System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)(__ctrl);
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = new System.Web.UI.LiteralControl();
            __parser.AddParsedSubObject(__ctrl1);
            // The literal is rendered exactly as written, including its leading space.
            __ctrl1.Text = " Genel Toplam";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControltdFinalTotallbl()
        {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdFinalTotallbl = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tdFinalTotallbl";
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlrclblFinalTotal();
            System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)(__ctrl);
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControldblblFinalTotal()
        {
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.dblblFinalTotal = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ReadOnly = true;
            __ctrl.ID = "dblblFinalTotal";
            __ctrl.DataField = "GENELTOPLAM";
            __ctrl.UIPOPKey = "FinalTotal";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControltdFinalTotaltxt()
        {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdFinalTotaltxt = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tdFinalTotaltxt";
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl1 = this.__BuildControldblblFinalTotal();
            System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)(__ctrl);
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// The label cell comes first and the value cell second, so the final total follows the
        /// same two-column layout as every other row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control70(System.Web.UI.WebControls.TableCellCollection __ctrl)
        {
            System.Web.UI.WebControls.TableCell __ctrl4;
            __ctrl4 = this.__BuildControltdFinalTotallbl();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.TableCell __ctrl5;
            __ctrl5 = this.__BuildControltdFinalTotaltxt();
            __ctrl.Add(__ctrl5);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControltrFinalTotal()
        {
            // The row ID trFinalTotal is the handle for the whole final total line.
            System.Web.UI.WebControls.TableRow __ctrl = new System.Web.UI.WebControls.TableRow();
            this.trFinalTotal = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "trFinalTotal";
            this.__BuildControl__control70(__ctrl.Cells);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclblTerm()
        {
            Dorlevel.WEB.UI.RCLabel __ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblTerm = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rclblTerm";
            // This label is keyed "PaymentDay" while its ID and field use "Term". Code that finds
            // it by ID and code that goes by key use different names.
            __ctrl.UIPOPKey = "PaymentDay";
            System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)(__ctrl);
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = new System.Web.UI.LiteralControl();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl1.Text = "Vade Günü";
            return __ctrl;
        }
        
        /// <summary>
        /// This cell holds only the term label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControltdTermlbl()
        {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdTermlbl = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tdTermlbl";
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlrclblTerm();
            System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)(__ctrl);
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
    }
}
#pragma warning restore 1591
