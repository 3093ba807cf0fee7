/*
 * Builds the child controls of the ParamUIPurchase_Genel1Ctrl user control: a 669 by 224 pixel
 * DGroup whose inner panel carries a template for a table of editors. FrameworkInitialize calls
 * __BuildControlTree, which attaches DGroup1. The DGroup builder gives the panel a template
 * pointing at __BuildControl__control3 instead of building the table at once. When that template
 * is instantiated, it builds six rows of label, colon and RCTextEdit cells, then one row holding a
 * button that spans all three columns. Each named control is stored in its protected base-class
 * field as it is created, so code in ParamUIPurchase_Genel1Ctrl reaches it through that field.
 */
namespace ASP {
    #line 1 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
    using System.Web.Profile;

    #line default
    #line hidden
    
    #line 1 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
    using ASP;

    #line default
    #line hidden
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Dorlevel.POPS.Params;
    using Dorlevel.WEB.UI.Params.Common;
    using Dorlevel.DAL.Core.Invoice;
    using Dorlevel.WEB.UI.Params.Core.Invoice;
    using Dorlevel.WEB.UI.Editors;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class paramuipurchase_genel1ctrl_ascx : global::ParamUIPurchase_Genel1Ctrl {
        
        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public paramuipurchase_genel1ctrl_ascx() {
            // The path is relative to the application root, and the framework resolves this
            // control's relative URLs and template source directory from it, so it has to name
            // where the control's markup actually lives.
            this.AppRelativeVirtualPath = "~/ParamUIPurchase_Genel1Ctrl.ascx";
            // The static flag becomes true on the first construction only; later instances find it
            // already set and skip the assignment.
            if ((global::ASP.paramuipurchase_genel1ctrl_ascx.@__initialized == false)) {
                global::ASP.paramuipurchase_genel1ctrl_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Creates the first row's label and stores it in the Label field before returning it, so
        /// the field is set even before the caller nests the label in its cell. ApplyStyleSheetSkin
        /// runs before ID and Text are assigned, so these explicit values win over any
        /// stylesheet-theme skin for Label. The text MAL_BAZI_ISKONTOSU is the same string that
        /// RCTextEdit1 receives as its UIPOPKey.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label = @__ctrl;
            #line 20 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "Label";
            @__ctrl.Text = "MAL_BAZI_ISKONTOSU";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first column of the first row and nests the label in it through
        /// IParserAccessor.AddParsedSubObject, the interface the page parser uses to hand a control
        /// its parsed children. The cast is needed because Control implements that method
        /// explicitly and it is not a public member of TableCell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableCell @__BuildControl__control7() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            #line 19 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlLabel();
            #line 20 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            global::System.Web.UI.IParserAccessor l1=((global::System.Web.UI.IParserAccessor)(@__ctrl));
            l1.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the middle column of the first row: a cell with no child control whose Text is
        /// just the colon that separates caption from editor. Every field row repeats this cell;
        /// the button row has none because its single cell spans all columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableCell @__BuildControl__control8() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            #line 22 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 23 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Text = ":";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates the first row's editor and stores it in RCTextEdit1. Its UIPOPKey matches the
        /// text of the label beside it, and both are assigned after the skin is applied, so a skin
        /// cannot replace them. The ID gives the editor a fixed name for FindControl and for its
        /// rendered client ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlRCTextEdit1() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCTextEdit1 = @__ctrl;
            #line 25 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "RCTextEdit1";
            
            #line 26 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.UIPOPKey = "MAL_BAZI_ISKONTOSU";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the third column of the first row, holding RCTextEdit1, with the same nesting
        /// call used for the label cell. The skin is applied to the cell before the editor is
        /// added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableCell @__BuildControl__control9() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            #line 24 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
            @__ctrl1 = this.@__BuildControlRCTextEdit1();
            #line 25 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            global::System.Web.UI.IParserAccessor l2=((global::System.Web.UI.IParserAccessor)(@__ctrl));
            l2.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the first row's cell collection. The order of the three Add calls is the order of
        /// the columns on screen: label, colon, editor. The button cell's ColumnSpan of 3 relies on
        /// every field row having exactly these three cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            #line 18 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            #line 21 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control9();
            #line 24 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the first field row. The row is skinned first, then its Cells collection is
        /// handed to the cell builder, so the cells go straight into this row instead of being
        /// returned and attached afterwards.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableRow @__BuildControl__control5() {
            System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableRow();
            #line 17 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            this.@__BuildControl__control6(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the second row's label, stored in Label1, with the text MAL_FAZLASI_ISKONTO,
        /// which RCTextEdit2 also uses as its UIPOPKey. As in the first row, ID and text are set
        /// after the skin so they take precedence.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            #line 29 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "MAL_FAZLASI_ISKONTO";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the second row, wrapping Label1. Each cell casts itself to IParserAccessor
        /// separately because each cell is the parent of a different child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableCell @__BuildControl__control12() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            #line 28 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlLabel1();
            #line 29 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            global::System.Web.UI.IParserAccessor l3=((global::System.Web.UI.IParserAccessor)(@__ctrl));
            l3.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Colon cell of the second row, built the same way as the first row's colon cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableCell @__BuildControl__control13() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            #line 31 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 32 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Text = ":";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates RCTextEdit2 with UIPOPKey MAL_FAZLASI_ISKONTO. Label1 shows the same string, so
        /// a change to this key leaves the caption naming the old key unless Label1's text changes
        /// with it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlRCTextEdit2() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCTextEdit2 = @__ctrl;
            #line 34 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "RCTextEdit2";
            
            #line 35 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.UIPOPKey = "MAL_FAZLASI_ISKONTO";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor cell of the second row, holding RCTextEdit2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableCell @__BuildControl__control14() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            #line 33 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
            @__ctrl1 = this.@__BuildControlRCTextEdit2();
            #line 34 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            global::System.Web.UI.IParserAccessor l4=((global::System.Web.UI.IParserAccessor)(@__ctrl));
            l4.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the second row's three cells in the same label, colon, editor order as the first
        /// row, which keeps the columns aligned down the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            #line 27 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control13();
            #line 30 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control14();
            #line 33 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the second field row, the MAL_FAZLASI_ISKONTO row, which the row-collection
        /// builder adds directly after the first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableRow @__BuildControl__control10() {
            System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableRow();
            #line 26 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            this.@__BuildControl__control11(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the third row's label, stored in Label2, with the text MAL_FAZLASI_KDVSI that
        /// RCTextEdit3 uses as its key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            #line 38 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "MAL_FAZLASI_KDVSI";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the third row, wrapping Label2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableCell @__BuildControl__control17() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            #line 37 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlLabel2();
            #line 38 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            global::System.Web.UI.IParserAccessor l5=((global::System.Web.UI.IParserAccessor)(@__ctrl));
            l5.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Colon cell of the third row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableCell @__BuildControl__control18() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            #line 40 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 41 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Text = ":";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates RCTextEdit3 with UIPOPKey MAL_FAZLASI_KDVSI, paired with Label2's caption. The
        /// skin is applied before the ID and key are set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlRCTextEdit3() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCTextEdit3 = @__ctrl;
            #line 43 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "RCTextEdit3";
            
            #line 44 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.UIPOPKey = "MAL_FAZLASI_KDVSI";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor cell of the third row, holding RCTextEdit3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableCell @__BuildControl__control19() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            #line 42 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
            @__ctrl1 = this.@__BuildControlRCTextEdit3();
            #line 43 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            global::System.Web.UI.IParserAccessor l6=((global::System.Web.UI.IParserAccessor)(@__ctrl));
            l6.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the third row's label, colon and editor cells in column order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control17();
            #line 36 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control18();
            #line 39 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control19();
            #line 42 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the third field row, the MAL_FAZLASI_KDVSI row, skinning it before its cells are
        /// filled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableRow @__BuildControl__control15() {
            System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableRow();
            #line 35 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            this.@__BuildControl__control16(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the fourth row's label, stored in Label3. Its text MALFAZKDVSIBRUTNET is the
        /// only key here written without underscores, and it is identical character for character
        /// to the UIPOPKey given to RCTextEdit4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            #line 47 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "MALFAZKDVSIBRUTNET";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the fourth row, wrapping Label3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableCell @__BuildControl__control22() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            #line 46 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlLabel3();
            #line 47 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            global::System.Web.UI.IParserAccessor l7=((global::System.Web.UI.IParserAccessor)(@__ctrl));
            l7.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Colon cell of the fourth row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableCell @__BuildControl__control23() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            #line 49 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 50 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Text = ":";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates RCTextEdit4 with UIPOPKey MALFAZKDVSIBRUTNET, the same string Label3 displays.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlRCTextEdit4() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCTextEdit4 = @__ctrl;
            #line 52 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "RCTextEdit4";
            
            #line 53 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.UIPOPKey = "MALFAZKDVSIBRUTNET";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor cell of the fourth row, holding RCTextEdit4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableCell @__BuildControl__control24() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            #line 51 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
            @__ctrl1 = this.@__BuildControlRCTextEdit4();
            #line 52 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            global::System.Web.UI.IParserAccessor l8=((global::System.Web.UI.IParserAccessor)(@__ctrl));
            l8.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the fourth row's three cells in label, colon, editor order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control22();
            #line 45 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control23();
            #line 48 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control24();
            #line 51 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the fourth field row, the MALFAZKDVSIBRUTNET row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableRow @__BuildControl__control20() {
            System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableRow();
            #line 44 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            this.@__BuildControl__control21(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the fifth row's label, stored in Label4, with the text ISKONTO3 that RCTextEdit5
        /// uses as its key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            #line 56 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "ISKONTO3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the fifth row, wrapping Label4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableCell @__BuildControl__control27() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            #line 55 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlLabel4();
            #line 56 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            global::System.Web.UI.IParserAccessor l9=((global::System.Web.UI.IParserAccessor)(@__ctrl));
            l9.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Colon cell of the fifth row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableCell @__BuildControl__control28() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            #line 58 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 59 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Text = ":";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates RCTextEdit5 with UIPOPKey ISKONTO3. Note that Label4 and RCTextEdit5 share a
        /// row, so the number in a label's field name is one lower than that of its editor
        /// throughout the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlRCTextEdit5() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCTextEdit5 = @__ctrl;
            #line 61 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "RCTextEdit5";
            
            #line 62 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.UIPOPKey = "ISKONTO3";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor cell of the fifth row, holding RCTextEdit5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableCell @__BuildControl__control29() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            #line 60 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
            @__ctrl1 = this.@__BuildControlRCTextEdit5();
            #line 61 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            global::System.Web.UI.IParserAccessor l10=((global::System.Web.UI.IParserAccessor)(@__ctrl));
            l10.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the fifth row's three cells in label, colon, editor order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control27();
            #line 54 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control28();
            #line 57 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control29();
            #line 60 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the fifth field row, the ISKONTO3 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableRow @__BuildControl__control25() {
            System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableRow();
            #line 53 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            this.@__BuildControl__control26(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the sixth and last label, stored in Label5, with the text ISKONTO3_TANIM that
        /// RCTextEdit6 uses as its key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            #line 65 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "Label5";
            @__ctrl.Text = "ISKONTO3_TANIM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the sixth row, wrapping Label5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableCell @__BuildControl__control32() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            #line 64 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlLabel5();
            #line 65 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            global::System.Web.UI.IParserAccessor l11=((global::System.Web.UI.IParserAccessor)(@__ctrl));
            l11.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Colon cell of the sixth row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableCell @__BuildControl__control33() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            #line 67 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 68 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Text = ":";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates RCTextEdit6, the last editor in the table, with UIPOPKey ISKONTO3_TANIM, paired
        /// with Label5's caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlRCTextEdit6() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCTextEdit6 = @__ctrl;
            #line 70 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "RCTextEdit6";
            
            #line 71 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.UIPOPKey = "ISKONTO3_TANIM";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor cell of the sixth row, holding RCTextEdit6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableCell @__BuildControl__control34() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            #line 69 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
            @__ctrl1 = this.@__BuildControlRCTextEdit6();
            #line 70 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            global::System.Web.UI.IParserAccessor l12=((global::System.Web.UI.IParserAccessor)(@__ctrl));
            l12.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the sixth row's three cells in label, colon, editor order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control32();
            #line 63 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control33();
            #line 66 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control34();
            #line 69 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the sixth field row, the ISKONTO3_TANIM row, the last row that holds an editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableRow @__BuildControl__control30() {
            System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableRow();
            #line 62 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            this.@__BuildControl__control31(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the button for the bottom row and stores it in Button1. A Button submits its
        /// form by default, so clicking it posts the page back; the caption is the literal text
        /// assigned here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButton1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button1 = @__ctrl;
            #line 74 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "Button1";
            @__ctrl.Text = "Postback Deneme";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the button row's only cell. ColumnSpan is set to 3 so that one cell stretches
        /// across the label, colon and editor columns of the rows above. If the field rows gained
        /// or lost a column, this span would no longer match them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableCell @__BuildControl__control37() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            #line 73 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 75 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ColumnSpan = 3;
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = this.@__BuildControlButton1();
            #line 74 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            global::System.Web.UI.IParserAccessor l13=((global::System.Web.UI.IParserAccessor)(@__ctrl));
            l13.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single cell of the button row; unlike the field rows, there is no label or
        /// colon cell here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control37();
            #line 72 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the last table row, which holds only the button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableRow @__BuildControl__control35() {
            System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableRow();
            #line 71 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            this.@__BuildControl__control36(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the seven rows in display order: the MAL_BAZI_ISKONTOSU, MAL_FAZLASI_ISKONTO,
        /// MAL_FAZLASI_KDVSI, MALFAZKDVSIBRUTNET, ISKONTO3 and ISKONTO3_TANIM rows, then the button
        /// row. Reordering these calls reorders the rows on screen.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.WebControls.TableRowCollection @__ctrl) {
            System.Web.UI.WebControls.TableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            #line 16 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control10();
            #line 25 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TableRow @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control15();
            #line 34 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TableRow @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control20();
            #line 43 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Add(@__ctrl4);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TableRow @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control25();
            #line 52 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Add(@__ctrl5);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TableRow @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control30();
            #line 61 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Add(@__ctrl6);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TableRow @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control35();
            #line 70 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Add(@__ctrl7);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Creates the table, stores it in CtrlTbl and fills its Rows collection. TemplateControl
        /// is set to this user control because the table is built from inside the panel's template.
        /// This makes the table resolve relative paths and resources against this control rather
        /// than against whatever container instantiates the template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Table @__BuildControlCtrlTbl() {
            System.Web.UI.WebControls.Table @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Table();
            this.CtrlTbl = @__ctrl;
            #line 14 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 15 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "CtrlTbl";
            this.@__BuildControl__control4(@__ctrl.Rows);
            return @__ctrl;
        }

        /// <summary>
        /// Instantiates the template into the container the panel passes in: a whitespace literal,
        /// the table, then another whitespace literal, which keeps the same spacing as the markup.
        /// Every call builds a fresh table with fresh labels, editors and button and overwrites the
        /// fields, so after a second instantiation the fields point only at the newest set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor l14=((System.Web.UI.IParserAccessor)(@__ctrl));
            l14.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Table @__ctrl1;
            @__ctrl1 = this.@__BuildControlCtrlTbl();
            #line 14 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            l14.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            l14.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }

        /// <summary>
        /// Gives the panel a template instead of building its contents now. Until the panel
        /// instantiates that template, CtrlTbl and every label, editor and button field stay null,
        /// so code that reads them earlier gets null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            #line 12 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            // CompiledTemplateBuilder wraps the method delegate, so instantiating the template
            // calls __BuildControl__control3 with the target container.
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Creates the outer group, stores it in DGroup1, applies the skin, then sets the ID and a
        /// fixed size of 669 pixels wide by 224 high. Its InnerPanel receives the table template
        /// last, after the group's own properties are in place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControlDGroup1() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.DGroup1 = @__ctrl;
            #line 9 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "DGroup1";
            #line 10 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(224D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 11 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(669D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            this.@__BuildControl__control2(@__ctrl.InnerPanel);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the whole tree for the given control: only the DGroup and a trailing line-break
        /// literal are attached directly, because everything else hangs below the DGroup's
        /// template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(paramuipurchase_genel1ctrl_ascx @__ctrl) {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl1;
            @__ctrl1 = this.@__BuildControlDGroup1();
            #line 91 "..\..\ParamUIPurchase_Genel1Ctrl.ascx"
            global::System.Web.UI.IParserAccessor l15=((global::System.Web.UI.IParserAccessor)(@__ctrl));
            l15.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            // This literal carries the whitespace that follows the group in the markup, so the
            // rendered output keeps that line break.
            l15.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// The framework calls this to set up the control's contents. The base implementation runs
        /// first, then the tree is built and attached to this instance, so DGroup1 exists before
        /// any later lifecycle code runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}


#pragma warning restore 1591
namespace __ASP
{
    /// <summary>
    /// Has only a private constructor and a static factory method, so no instance of this class is
    /// ever made; the factory returns a new instance of the user control class on every call.
    /// </summary>
    internal class FastObjectFactory_app_web_paramuipurchase_genel1ctrl_ascx_cdcab7d2
    {
        private FastObjectFactory_app_web_paramuipurchase_genel1ctrl_ascx_cdcab7d2() { }
        private static object Create_ASP_paramuipurchase_genel1ctrl_ascx() { return new ASP.paramuipurchase_genel1ctrl_ascx(); }

    }
}
