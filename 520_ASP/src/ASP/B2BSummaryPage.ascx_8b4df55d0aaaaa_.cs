/*
 * Builds the fixed control tree of an order summary user control: a language-bag extender, a
 * line-break literal, a two-column table and a closing literal. FrameworkInitialize calls the tree
 * builder once per instance. The table builder asks a row-collection helper for twelve rows in a
 * fixed order. Each row builder creates a TableRow and hands its Cells collection to a helper that
 * adds a caption cell and a right-aligned value cell. Every row, cell and label is stored in a
 * base-class field as it is created, so the code-behind can reach the same instance that ends up
 * in the tree.
 */
namespace ASP {
    
    /// <summary>
    /// Derives from the code-behind class NUserControls_NPTemelSet_B2B_Order_B2BSummaryPage. Every
    /// field assigned below (LangBagExt, t, the tr*, td*, rclbl* and dblbl* members) is declared
    /// there, because this class declares none of them. Renaming a control ID here without renaming
    /// the matching base field would break the build.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_order_b2bsummarypage_ascx : global::NUserControls_NPTemelSet_B2B_Order_B2BSummaryPage {
        
        /// <summary>
        /// Static, so one flag is shared by every instance of the control in the application
        /// domain. The constructor sets it on first construction, and nothing else shown reads it.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_nptemelset_b2b_order_b2bsummarypage_ascx() {
            // Records the app-relative path of the markup file this control represents. ASP.NET
            // uses it to resolve "~/" and relative URLs for this control, so it must stay in step
            // with where the .ascx actually lives.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Order/B2BSummaryPage.ascx";
            // Only the first instance enters this block. Every later construction sees true and
            // skips it, so anything placed inside runs once per application domain, not once per
            // request.
            if ((nusercontrols_nptemelset_b2b_order_b2bsummarypage_ascx.@__initialized == false)) {
                nusercontrols_nptemelset_b2b_order_b2bsummarypage_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates the language-bag extender and stores it in LangBagExt before setting its ID.
        /// Unlike every other builder here, it does not apply the page's stylesheet skin, so no
        /// theme skin is applied to this control by this code. The tree builder adds it first,
        /// ahead of the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControl__control3() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBagExt = @__ctrl;
            @__ctrl.ID = "LangBagExt";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label for the first table row. Its UIPOPKey "Total" is the same key
        /// given to the value label dblblGrossTotal, which ties the caption and its value to one
        /// key. The literal text passed in below is the label's parsed inner content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblGrossTotal() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblGrossTotal = @__ctrl;
            // The stylesheet theme skin is applied before any property is set, so the ID, key and
            // caption assigned afterwards override whatever the skin sets. Moving this call below
            // the assignments would let the skin overwrite them.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblGrossTotal";
            @__ctrl.UIPOPKey = "Total";
            // The label receives its caption the same way markup inner text would arrive: through
            // IParserAccessor as a LiteralControl. What the label does with it (stored as text or
            // kept as a child) is decided by the label's own AddParsedSubObject.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Brüt Toplam"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell of the gross-total row. The label is built and attached inside
        /// this call, so by the time the cell is returned, both tdGrossTotallbl and rclblGrossTotal
        /// are set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell @__BuildControltdGrossTotallbl() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdGrossTotallbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdGrossTotallbl";
            // The child label is fully configured, with skin, ID, key and caption, before it is
            // added to the cell. The cell itself is not yet in the table at this point.
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclblGrossTotal();
            @__ctrl.Controls.Add(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the value label for the gross-total row. It is a number label bound to the data
        /// field "BRUTTUTAR" and shares UIPOPKey "Total" with its caption label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControldblblGrossTotal() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.dblblGrossTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // After the ID, the caption key and data field are assigned through the RCDBLabel
            // type. A same-named member declared on the number label type itself would therefore
            // not be the one that receives these values.
            @__ctrl.ID = "dblblGrossTotal";
            ((Dorlevel.WEB.UI.Common.RCDBLabel)(@__ctrl)).UIPOPKey = "Total";
            ((Dorlevel.WEB.UI.Common.RCDBLabel)(@__ctrl)).DataField = "BRUTTUTAR";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the value cell of the gross-total row. It holds dblblGrossTotal and is the second
        /// cell added to the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell @__BuildControltdGrossTotaltxt() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdGrossTotaltxt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdGrossTotaltxt";
            // Right alignment is set on the cell, not on the label, so any content placed in this
            // cell aligns right. Every number and text value cell in this table does the same,
            // while the caption cells keep their default alignment.
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl2 = this.@__BuildControldblblGrossTotal();
            @__ctrl.Controls.Add(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a row's cell collection in a fixed order: the caption cell becomes Cells[0] and
        /// the value cell becomes Cells[1]. Code that reads cells by index depends on this order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            System.Web.UI.WebControls.TableCell @__ctrl1 = this.@__BuildControltdGrossTotallbl();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TableCell @__ctrl2 = this.@__BuildControltdGrossTotaltxt();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the first row of the table and stores it in trGrossTotal. The row's ID is set
        /// before its cells are created, and the cells are added straight into this row's Cells
        /// collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow @__BuildControltrGrossTotal() {
            System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableRow();
            this.trGrossTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trGrossTotal";
            // The row's own Cells collection is passed in, so the two cells become children of
            // this row and of no other. After this call, the row holds exactly two cells.
            this.@__BuildControl__control2(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label of the VAT-included gross-total row. Its field is
        /// lblGrossTotalVat, not rclbl-prefixed like the other captions, so code-behind must use
        /// that exact name. Its key "VATIncludedGrossTotal" matches the value label in the same
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblGrossTotalVat() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblGrossTotalVat = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGrossTotalVat";
            @__ctrl.UIPOPKey = "VATIncludedGrossTotal";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Brüt Toplam(KDV Dahil)"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell of the VAT-included row. It wraps lblGrossTotalVat and carries
        /// no alignment setting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell @__BuildControltdGrossTotalVat() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdGrossTotalVat = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdGrossTotalVat";
            // The caption label is created here through its own builder, which also assigns
            // lblGrossTotalVat. Calling this cell builder twice would replace that field with a
            // second label instance.
            Dorlevel.WEB.UI.RCLabel @__ctrl3 = this.@__BuildControllblGrossTotalVat();
            @__ctrl.Controls.Add(@__ctrl3);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the VAT-included value label. It is a number label bound to data field
        /// "KDV_DAHIL_BRUT_TOP", with UIPOPKey "VATIncludedGrossTotal" set through RCDBLabel like
        /// the other number labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControldblblGrossTotalVat() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.dblblGrossTotalVat = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblGrossTotalVat";
            ((Dorlevel.WEB.UI.Common.RCDBLabel)(@__ctrl)).UIPOPKey = "VATIncludedGrossTotal";
            ((Dorlevel.WEB.UI.Common.RCDBLabel)(@__ctrl)).DataField = "KDV_DAHIL_BRUT_TOP";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the value cell of the VAT-included row. Its ID and field are TableCell2 rather
        /// than following the td*txt pattern of the other value cells, so any lookup of this cell
        /// by ID or field must use TableCell2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell @__BuildControlTableCell2() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            this.TableCell2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TableCell2";
            // Right-aligned like every other value cell, so this row's amount lines up with the
            // amounts above and below it.
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl3 = this.@__BuildControldblblGrossTotalVat();
            @__ctrl.Controls.Add(@__ctrl3);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds tdGrossTotalVat as Cells[0] and TableCell2 as Cells[1] of the VAT-included row.
        /// Each call both creates and attaches a new cell, so this helper must run only once per
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            System.Web.UI.WebControls.TableCell @__ctrl1 = this.@__BuildControltdGrossTotalVat();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TableCell @__ctrl2 = this.@__BuildControlTableCell2();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the second row of the table, stored in trGrossTotalVat. Its two cells come from
        /// the helper above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow @__BuildControltrGrossTotalVat() {
            System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableRow();
            this.trGrossTotalVat = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trGrossTotalVat";
            this.@__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label of the third row, with UIPOPKey "FreeGiftDiscount". The value
        /// label in the same row uses the same key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblGiftDisc() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblGiftDisc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblGiftDisc";
            @__ctrl.UIPOPKey = "FreeGiftDiscount";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Mal Fazlası"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell of the third row and attaches rclblGiftDisc to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell @__BuildControltdGiftDisclbl() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdGiftDisclbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdGiftDisclbl";
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclblGiftDisc();
            @__ctrl.Controls.Add(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the value label of the third row. It is a number label bound to data field
        /// "MFAZ_ISKT" and keyed "FreeGiftDiscount", matching its caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControldblblGiftDisc() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.dblblGiftDisc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblGiftDisc";
            ((Dorlevel.WEB.UI.Common.RCDBLabel)(@__ctrl)).UIPOPKey = "FreeGiftDiscount";
            ((Dorlevel.WEB.UI.Common.RCDBLabel)(@__ctrl)).DataField = "MFAZ_ISKT";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right-aligned value cell holding dblblGiftDisc. It becomes Cells[1] of
        /// trGiftDisc.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell @__BuildControltdGiftDisctxt() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdGiftDisctxt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdGiftDisctxt";
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl2 = this.@__BuildControldblblGiftDisc();
            @__ctrl.Controls.Add(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the caption cell first and the value cell second in the third row, the same
        /// two-cell layout used by every row in this table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            System.Web.UI.WebControls.TableCell @__ctrl1 = this.@__BuildControltdGiftDisclbl();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TableCell @__ctrl2 = this.@__BuildControltdGiftDisctxt();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the third row, stored in trGiftDisc. Code-behind can hide or show the whole row
        /// through this field without touching its cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow @__BuildControltrGiftDisc() {
            System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableRow();
            this.trGiftDisc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trGiftDisc";
            this.@__BuildControl__control5(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label of the fourth row, with UIPOPKey "LineDiscountTotal". The value
        /// label in the same row shares this key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblLineDisc() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblLineDisc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblLineDisc";
            @__ctrl.UIPOPKey = "LineDiscountTotal";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Satır İskontosu"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell of the fourth row and attaches rclblLineDisc.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell @__BuildControltdLineDisclbl() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdLineDisclbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdLineDisclbl";
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclblLineDisc();
            @__ctrl.Controls.Add(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the value label of the fourth row, bound to data field "SAT_ISKT". Unlike most
        /// number labels here, DataField is assigned before UIPOPKey. Both assignments still happen
        /// through RCDBLabel, before the label is added to its cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControldblblLineDisc() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.dblblLineDisc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblLineDisc";
            ((Dorlevel.WEB.UI.Common.RCDBLabel)(@__ctrl)).DataField = "SAT_ISKT";
            ((Dorlevel.WEB.UI.Common.RCDBLabel)(@__ctrl)).UIPOPKey = "LineDiscountTotal";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right-aligned value cell holding dblblLineDisc.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell @__BuildControltdLineDisctxt() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdLineDisctxt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdLineDisctxt";
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl2 = this.@__BuildControldblblLineDisc();
            @__ctrl.Controls.Add(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Orders the fourth row's cells as caption first, then value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            System.Web.UI.WebControls.TableCell @__ctrl1 = this.@__BuildControltdLineDisclbl();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TableCell @__ctrl2 = this.@__BuildControltdLineDisctxt();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the fourth row, stored in trLineDisc.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow @__BuildControltrLineDisc() {
            System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableRow();
            this.trLineDisc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trLineDisc";
            this.@__BuildControl__control6(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption of the first of three general-discount rows, with key
        /// "GeneralDiscount1". The three discount rows are built by parallel methods that differ
        /// only in the trailing digit of their IDs, keys, field names and data fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblGenInvDisc1() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblGenInvDisc1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblGenInvDisc1";
            @__ctrl.UIPOPKey = "GeneralDiscount1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Genel İskonto 1"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell of the first general-discount row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell @__BuildControltdGenInvDisc1lbl() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdGenInvDisc1lbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdGenInvDisc1lbl";
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclblGenInvDisc1();
            @__ctrl.Controls.Add(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first general-discount value label, bound to "GEN_ISK1T" and keyed
        /// "GeneralDiscount1". Rows 2 and 3 bind GEN_ISK2T and GEN_ISK3T in the same way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControldblblGenInvDisc1() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.dblblGenInvDisc1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblGenInvDisc1";
            ((Dorlevel.WEB.UI.Common.RCDBLabel)(@__ctrl)).UIPOPKey = "GeneralDiscount1";
            ((Dorlevel.WEB.UI.Common.RCDBLabel)(@__ctrl)).DataField = "GEN_ISK1T";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right-aligned value cell for the first general-discount amount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell @__BuildControltdGenInvDisc1txt() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdGenInvDisc1txt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdGenInvDisc1txt";
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl2 = this.@__BuildControldblblGenInvDisc1();
            @__ctrl.Controls.Add(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption and value cells of the first general-discount row in the standard
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            System.Web.UI.WebControls.TableCell @__ctrl1 = this.@__BuildControltdGenInvDisc1lbl();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TableCell @__ctrl2 = this.@__BuildControltdGenInvDisc1txt();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the fifth row of the table, stored in trGenInvDisc1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow @__BuildControltrGenInvDisc1() {
            System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableRow();
            this.trGenInvDisc1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trGenInvDisc1";
            this.@__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption of the second general-discount row, keyed "GeneralDiscount2".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblGenInvDisc2() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblGenInvDisc2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblGenInvDisc2";
            @__ctrl.UIPOPKey = "GeneralDiscount2";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Genel İskonto 2"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell of the second general-discount row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell @__BuildControltdGenInvDisc2lbl() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdGenInvDisc2lbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdGenInvDisc2lbl";
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclblGenInvDisc2();
            @__ctrl.Controls.Add(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second general-discount value label, bound to "GEN_ISK2T".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControldblblGenInvDisc2() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.dblblGenInvDisc2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblGenInvDisc2";
            ((Dorlevel.WEB.UI.Common.RCDBLabel)(@__ctrl)).UIPOPKey = "GeneralDiscount2";
            ((Dorlevel.WEB.UI.Common.RCDBLabel)(@__ctrl)).DataField = "GEN_ISK2T";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right-aligned value cell of the second general-discount row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell @__BuildControltdGenInvDisc2txt() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdGenInvDisc2txt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdGenInvDisc2txt";
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl2 = this.@__BuildControldblblGenInvDisc2();
            @__ctrl.Controls.Add(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the second general-discount row with its caption cell, then its value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            System.Web.UI.WebControls.TableCell @__ctrl1 = this.@__BuildControltdGenInvDisc2lbl();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TableCell @__ctrl2 = this.@__BuildControltdGenInvDisc2txt();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the sixth row, stored in trGenInvDisc2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow @__BuildControltrGenInvDisc2() {
            System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableRow();
            this.trGenInvDisc2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trGenInvDisc2";
            this.@__BuildControl__control8(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption of the third general-discount row, keyed "GeneralDiscount3".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblGenInvDisc3() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblGenInvDisc3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblGenInvDisc3";
            @__ctrl.UIPOPKey = "GeneralDiscount3";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Genel İskonto 3"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell of the third general-discount row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell @__BuildControltdGenInvDisc3lbl() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdGenInvDisc3lbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdGenInvDisc3lbl";
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclblGenInvDisc3();
            @__ctrl.Controls.Add(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the third general-discount value label, bound to "GEN_ISK3T".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControldblblGenInvDisc3() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.dblblGenInvDisc3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblGenInvDisc3";
            ((Dorlevel.WEB.UI.Common.RCDBLabel)(@__ctrl)).UIPOPKey = "GeneralDiscount3";
            ((Dorlevel.WEB.UI.Common.RCDBLabel)(@__ctrl)).DataField = "GEN_ISK3T";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right-aligned value cell of the third general-discount row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell @__BuildControltdGenInvDisc3txt() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdGenInvDisc3txt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdGenInvDisc3txt";
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl2 = this.@__BuildControldblblGenInvDisc3();
            @__ctrl.Controls.Add(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the third general-discount row in the standard caption-then-value order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            System.Web.UI.WebControls.TableCell @__ctrl1 = this.@__BuildControltdGenInvDisc3lbl();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TableCell @__ctrl2 = this.@__BuildControltdGenInvDisc3txt();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the seventh row, stored in trGenInvDisc3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow @__BuildControltrGenInvDisc3() {
            System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableRow();
            this.trGenInvDisc3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trGenInvDisc3";
            this.@__BuildControl__control9(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the sub-total caption label. It is the only caption label here with no UIPOPKey
        /// assigned, so it keeps whatever key value the label has by default. Its value label in
        /// the same row is keyed "SubTotal".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblSubTotal() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblSubTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblSubTotal";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Ara Toplam"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell of the sub-total row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell @__BuildControltdSubTotallbl() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdSubTotallbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdSubTotallbl";
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclblSubTotal();
            @__ctrl.Controls.Add(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the sub-total value label, bound to data field "SUBTOTAL" with key "SubTotal". As
        /// in the line-discount row, DataField is assigned first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControldblblSubTotal() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.dblblSubTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblSubTotal";
            ((Dorlevel.WEB.UI.Common.RCDBLabel)(@__ctrl)).DataField = "SUBTOTAL";
            ((Dorlevel.WEB.UI.Common.RCDBLabel)(@__ctrl)).UIPOPKey = "SubTotal";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right-aligned value cell holding dblblSubTotal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell @__BuildControltdSubTotaltxt() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdSubTotaltxt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdSubTotaltxt";
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl2 = this.@__BuildControldblblSubTotal();
            @__ctrl.Controls.Add(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the sub-total row with caption and value cells in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            System.Web.UI.WebControls.TableCell @__ctrl1 = this.@__BuildControltdSubTotallbl();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TableCell @__ctrl2 = this.@__BuildControltdSubTotaltxt();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the eighth row, stored in trSubTotal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow @__BuildControltrSubTotal() {
            System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableRow();
            this.trSubTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trSubTotal";
            this.@__BuildControl__control10(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the VAT total caption label, keyed "VAT", the same key as dblblVATTotal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblVATTotal() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblVATTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblVATTotal";
            @__ctrl.UIPOPKey = "VAT";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Toplam KDV"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell of the VAT total row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell @__BuildControltdVATTotallbl() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdVATTotallbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdVATTotallbl";
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclblVATTotal();
            @__ctrl.Controls.Add(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the VAT total value label, bound to data field "KDV" and keyed "VAT".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControldblblVATTotal() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.dblblVATTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblVATTotal";
            ((Dorlevel.WEB.UI.Common.RCDBLabel)(@__ctrl)).UIPOPKey = "VAT";
            ((Dorlevel.WEB.UI.Common.RCDBLabel)(@__ctrl)).DataField = "KDV";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right-aligned value cell holding dblblVATTotal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell @__BuildControltdVATTotaltxt() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdVATTotaltxt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdVATTotaltxt";
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl2 = this.@__BuildControldblblVATTotal();
            @__ctrl.Controls.Add(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the VAT total row in the usual order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            System.Web.UI.WebControls.TableCell @__ctrl1 = this.@__BuildControltdVATTotallbl();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TableCell @__ctrl2 = this.@__BuildControltdVATTotaltxt();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the ninth row, stored in trVATTotal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow @__BuildControltrVATTotal() {
            System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableRow();
            this.trVATTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trVATTotal";
            this.@__BuildControl__control11(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the final-total caption label, keyed "FinalTotal". Its literal caption begins
        /// with a space, which is passed to the label unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblFinalTotal() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblFinalTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblFinalTotal";
            @__ctrl.UIPOPKey = "FinalTotal";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" Genel Toplam"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell of the final-total row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell @__BuildControltdFinalTotallbl() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdFinalTotallbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdFinalTotallbl";
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclblFinalTotal();
            @__ctrl.Controls.Add(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the final-total value label, bound to "GENELTOPLAM" and keyed "FinalTotal".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControldblblFinalTotal() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.dblblFinalTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblFinalTotal";
            ((Dorlevel.WEB.UI.Common.RCDBLabel)(@__ctrl)).DataField = "GENELTOPLAM";
            ((Dorlevel.WEB.UI.Common.RCDBLabel)(@__ctrl)).UIPOPKey = "FinalTotal";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right-aligned value cell holding dblblFinalTotal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell @__BuildControltdFinalTotaltxt() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdFinalTotaltxt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdFinalTotaltxt";
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl2 = this.@__BuildControldblblFinalTotal();
            @__ctrl.Controls.Add(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the final-total row with its caption cell and value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control12(System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            System.Web.UI.WebControls.TableCell @__ctrl1 = this.@__BuildControltdFinalTotallbl();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TableCell @__ctrl2 = this.@__BuildControltdFinalTotaltxt();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the tenth row, stored in trFinalTotal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow @__BuildControltrFinalTotal() {
            System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableRow();
            this.trFinalTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trFinalTotal";
            this.@__BuildControl__control12(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label of the eleventh row, keyed "PaymentDay", the same key as
        /// dblblTerm.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblTerm() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblTerm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblTerm";
            @__ctrl.UIPOPKey = "PaymentDay";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Vade Günü"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell of the eleventh row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell @__BuildControltdTermlbl() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdTermlbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdTermlbl";
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclblTerm();
            @__ctrl.Controls.Add(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a plain RCDBLabel, not a number label, bound to data field "ODEMEGUNU". Because
        /// the variable already has the RCDBLabel type, UIPOPKey and DataField are set directly
        /// without a cast. This row and the next are the two rows whose values use this label type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControldblblTerm() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.dblblTerm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblTerm";
            @__ctrl.UIPOPKey = "PaymentDay";
            @__ctrl.DataField = "ODEMEGUNU";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right-aligned value cell. Its local variable is typed RCDBLabel to match the
        /// label it holds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell @__BuildControltdTermtxt() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdTermtxt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdTermtxt";
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl2 = this.@__BuildControldblblTerm();
            @__ctrl.Controls.Add(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the eleventh row with its caption cell and value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            System.Web.UI.WebControls.TableCell @__ctrl1 = this.@__BuildControltdTermlbl();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TableCell @__ctrl2 = this.@__BuildControltdTermtxt();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the eleventh row, stored in trTerm.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow @__BuildControltrTerm() {
            System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableRow();
            this.trTerm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trTerm";
            this.@__BuildControl__control13(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label of the last row, keyed "PaymentDate".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblDueDate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblDueDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblDueDate";
            @__ctrl.UIPOPKey = "PaymentDate";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Vade Tarihi"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell of the last row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell @__BuildControltdDueDatelbl() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdDueDatelbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdDueDatelbl";
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclblDueDate();
            @__ctrl.Controls.Add(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the last value label, also a plain RCDBLabel, bound to "ODEMETARIHI" and keyed
        /// "PaymentDate".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControldblblDueDate() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.dblblDueDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblDueDate";
            @__ctrl.UIPOPKey = "PaymentDate";
            @__ctrl.DataField = "ODEMETARIHI";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right-aligned value cell holding dblblDueDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell @__BuildControltdDueDatetxt() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            this.tdDueDatetxt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdDueDatetxt";
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl2 = this.@__BuildControldblblDueDate();
            @__ctrl.Controls.Add(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the last row in caption-then-value order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            System.Web.UI.WebControls.TableCell @__ctrl1 = this.@__BuildControltdDueDatelbl();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TableCell @__ctrl2 = this.@__BuildControltdDueDatetxt();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the twelfth and last row, stored in trDueDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow @__BuildControltrDueDate() {
            System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableRow();
            this.trDueDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trDueDate";
            this.@__BuildControl__control14(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the twelve rows in display order, so Rows[0] is trGrossTotal, Rows[9] is
        /// trFinalTotal and Rows[11] is trDueDate. With two cells per row, the table ends up with
        /// 24 cells and 24 labels. Moving an Add call here changes both the rendered order and
        /// every row index.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control1(System.Web.UI.WebControls.TableRowCollection @__ctrl) {
            System.Web.UI.WebControls.TableRow @__ctrl1 = this.@__BuildControltrGrossTotal();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TableRow @__ctrl2 = this.@__BuildControltrGrossTotalVat();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.TableRow @__ctrl3 = this.@__BuildControltrGiftDisc();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.TableRow @__ctrl4 = this.@__BuildControltrLineDisc();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.TableRow @__ctrl5 = this.@__BuildControltrGenInvDisc1();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.TableRow @__ctrl6 = this.@__BuildControltrGenInvDisc2();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.TableRow @__ctrl7 = this.@__BuildControltrGenInvDisc3();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.TableRow @__ctrl8 = this.@__BuildControltrSubTotal();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.TableRow @__ctrl9 = this.@__BuildControltrVATTotal();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.TableRow @__ctrl10 = this.@__BuildControltrFinalTotal();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.TableRow @__ctrl11 = this.@__BuildControltrTerm();
            @__ctrl.Add(@__ctrl11);
            System.Web.UI.WebControls.TableRow @__ctrl12 = this.@__BuildControltrDueDate();
            @__ctrl.Add(@__ctrl12);
        }
        
        /// <summary>
        /// Builds the summary table, stores it in field t, applies the skin and sets its ID before
        /// any row exists. It then fills the table through its Rows collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Table @__BuildControlt() {
            System.Web.UI.WebControls.Table @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Table();
            this.t = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "t";
            // By the time this returns, all twelve rows and their labels have been built and every
            // related base-class field is set.
            this.@__BuildControl__control1(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the top-level children in order: the extender at Controls[0], a line-break literal
        /// at Controls[1], the table at Controls[2] and a second line-break literal at Controls[3].
        /// The literals only emit line breaks between the rendered controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(nusercontrols_nptemelset_b2b_order_b2bsummarypage_ascx @__ctrl) {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Controls.Add(@__ctrl1);
            // Keeps the markup's line break between the extender and the table as its own literal
            // child, which is why the table sits at Controls[2] rather than Controls[1].
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.Table @__ctrl2 = this.@__BuildControlt();
            @__ctrl.Controls.Add(@__ctrl2);
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs during control construction, before later page lifecycle events, so the whole tree
        /// and every field above exists before code-behind event handlers run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The base initialization completes first, and then this instance receives its
            // children. Each call builds a fresh set of controls, so it is expected to run once
            // per instance.
            this.@__BuildControlTree(this);
        }
    }
}
#pragma warning restore 1591
