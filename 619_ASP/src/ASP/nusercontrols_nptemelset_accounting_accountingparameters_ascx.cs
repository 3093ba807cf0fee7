/*
 * Builds part of the accounting parameters control's server-side control tree: table rows for two
 * foreign-exchange type fields, a minimum-day field, inflation-adjustment credit and debit
 * accounts, and monetary gain and loss accounts. Each row builder creates an RCHtmlTableRow,
 * stores it in a field, sets its ID and hands its Cells collection to a helper that appends one or
 * more HtmlTableCell objects. Each cell builder adds literal markup or whitespace and the controls
 * returned by per-control builders, in the order they render. The per-control builders create a
 * label, editor or lookup description, store it in its field, apply the page skin and then set
 * properties. Editors reach their description control through the string in DescriptionObjID, and
 * each label and editor built here for the same row share one UIPOPKey value.
 */
namespace ASP
{

public partial class nusercontrols_nptemelset_accounting_accountingparameters_ascx : NUserControls_NPTemelSet_Accounting_AccountingParameters
{
    /// <summary>
    /// Builds the single cell of the inflation-account FX type row. ColSpan 3 makes this one cell
    /// as wide as the three-cell rows built further down, and the label, numeric editor and lookup
    /// description all sit inside it between markup blocks. DebuggerNonUserCodeAttribute marks this
    /// and the other builders as non-user code, so the debugger steps over them by default.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control273() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        @__ctrl.ColSpan = 3;
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        // CreateResourceBasedLiteralControl takes an offset and a size into the control's string
        // resource. The four blocks in this cell are contiguous: 4224 + 364 = 4588, where the next
        // block starts, then 4588 + 268 = 4856, 4856 + 267 = 5123, and the last block ends at 5123
        // + 306 = 5429.
        @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4224, 364, true));
        Dorlevel.WEB.UI.RCLabel @__ctrl1;
        // The children must be added in render order: label, numeric editor, then lookup
        // description, with a resource block before, between and after them.
        @__ctrl1 = this.__BuildControlrclbInfAccFXType();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4588, 268, true));
        Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl2;
        @__ctrl2 = this.__BuildControlrcneInfAccFXType();
        @__parser.AddParsedSubObject(@__ctrl2);
        @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4856, 267, true));
        Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl3;
        @__ctrl3 = this.__BuildControlrcludInfAccFXType();
        @__parser.AddParsedSubObject(@__ctrl3);
        @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5123, 306, true));
        return @__ctrl;
    }
    
    /// <summary>
    /// Fills the Cells collection of the inflation-account FX type row with its single spanning
    /// cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control272(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control273();
        __ctrl.Add(@__ctrl1);
    }
    
    /// <summary>
    /// Creates the row that holds the inflation-account FX type fields. It is stored in
    /// trInfAccFXType before its ID and cells are set, so page code can reach the label, editor and
    /// description together through this one row reference.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrInfAccFXType() {
        Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
        @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.trInfAccFXType = @__ctrl;
        @__ctrl.ID = "trInfAccFXType";
        // The cells are attached after the ID is set, so the row already has its ID when its
        // children are added.
        this.__BuildControl__control272(@__ctrl.Cells);
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the label for the rate FX type field. ApplyStyleSheetSkin runs before ID, Width and
    /// Text are set, so these explicit values override any the page's style sheet theme skin
    /// supplies for this control type.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private Dorlevel.WEB.UI.RCLabel __BuildControlrclbRateFXType() {
        Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.rclbRateFXType = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbRateFXType";
        // At 213 pixels, the FX type labels are 3 pixels wider than the 210-pixel labels in the
        // rows below.
        @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(213);
        @__ctrl.Text = "_Foreign Exchange Type of Rate";
        // Same key as rcneRateFXType, which pairs this label with that editor.
        @__ctrl.UIPOPKey = "MuhaPrm.RateFXType";
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the numeric editor for the rate FX type. Like the label, it is skinned first and then
    /// configured, so the width, key and data mode set here take precedence over skin values.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneRateFXType() {
        Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
        @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
        this.rcneRateFXType = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcneRateFXType";
        @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(50);
        @__ctrl.UIPOPKey = "MuhaPrm.RateFXType";
        // DataMode is set by casting the integer 8 to NumericDataMode. The minimum-day editor
        // casts 6 instead, so the two numeric editors use different modes.
        @__ctrl.DataMode = ((Infragistics.WebUI.WebDataInput.NumericDataMode)(8));
        // The link to the description control is by string: this value must equal the ID
        // "rcludRateFXType" set in __BuildControlrcludRateFXType. Renaming one without the other
        // leaves the editor naming an ID that no longer matches.
        @__ctrl.DescriptionObjID = "rcludRateFXType";
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the lookup description shown beside the rate FX type editor and stores it in
    /// rcludRateFXType. That stored reference and the ID set below are the two ways other code can
    /// reach it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcludRateFXType() {
        Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
        @__ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
        this.rcludRateFXType = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        // A 100 percent width makes the description's size follow the container it is placed in.
        @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
        @__ctrl.ID = "rcludRateFXType";
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the single spanning cell for the rate FX type row. It has the same layout as the
    /// inflation-account FX type cell: resource block, label, block, numeric editor, block,
    /// description, block.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control275() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        @__ctrl.ColSpan = 3;
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        // The resource blocks continue where the previous cell's ended: 5429 + 364 = 5793, 5793 +
        // 268 = 6061, 6061 + 267 = 6328, and the closing block runs from 6328 for 306.
        @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5429, 364, true));
        Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbRateFXType();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5793, 268, true));
        Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl2;
        @__ctrl2 = this.__BuildControlrcneRateFXType();
        @__parser.AddParsedSubObject(@__ctrl2);
        @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6061, 267, true));
        Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl3;
        @__ctrl3 = this.__BuildControlrcludRateFXType();
        @__parser.AddParsedSubObject(@__ctrl3);
        @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6328, 306, true));
        return @__ctrl;
    }
    
    /// <summary>
    /// Fills the rate FX type row with its one spanning cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control274(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control275();
        __ctrl.Add(@__ctrl1);
    }
    
    /// <summary>
    /// Creates the rate FX type row and stores it in trRateFXType, then sets the ID "trRateFXType"
    /// and adds the cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrRateFXType() {
        Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
        @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.trRateFXType = @__ctrl;
        @__ctrl.ID = "trRateFXType";
        this.__BuildControl__control274(@__ctrl.Cells);
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the minimum-day label. It is skinned before its properties are set, and it shares the
    /// key "MuhaPrm.MinDay" with rcneMinDay.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private Dorlevel.WEB.UI.RCLabel __BuildControlrclbMinDay() {
        Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.rclbMinDay = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbMinDay";
        @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(210);
        @__ctrl.Text = "_Minimum Day Number Used For In Advance Reduction";
        @__ctrl.UIPOPKey = "MuhaPrm.MinDay";
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the first cell of the minimum-day row. Unlike the spanning cells above, it has no
    /// ColSpan and wraps the label in plain LiteralControl whitespace instead of resource-backed
    /// markup.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control277() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        // The whitespace literals reproduce the line breaks and indentation around the label in
        // the rendered output.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbMinDay();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the numeric editor for the minimum day. It sets no DescriptionObjID, so unlike the
    /// rate FX type editor it is not linked to a description control, and this row builds none.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneMinDay() {
        Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
        @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
        this.rcneMinDay = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcneMinDay";
        @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(50);
        @__ctrl.UIPOPKey = "MuhaPrm.MinDay";
        // The integer 6 is cast to NumericDataMode, a different value from the 8 used by the rate
        // FX type editor.
        @__ctrl.DataMode = ((Infragistics.WebUI.WebDataInput.NumericDataMode)(6));
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the editor cell of the minimum-day row. The height is written as a raw style
    /// attribute through IAttributeAccessor, so it reaches the rendered td tag as given rather than
    /// through a typed property.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control278() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 22px");
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl1;
        @__ctrl1 = this.__BuildControlrcneMinDay();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
        return @__ctrl;
    }
    
    /// <summary>
    /// Adds the minimum-day row's two cells in order: the label cell, then the editor cell. This
    /// row has no third cell for a description.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control276(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control277();
        __ctrl.Add(@__ctrl1);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control278();
        __ctrl.Add(@__ctrl2);
    }
    
    /// <summary>
    /// Creates the minimum-day row, stores it in trMinDay and sets its ID before adding its two
    /// cells.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrMinDay() {
        Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
        @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.trMinDay = @__ctrl;
        @__ctrl.ID = "trMinDay";
        this.__BuildControl__control276(@__ctrl.Cells);
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the label for the inflation-adjustment credit account. Its key "MuhaPrm.InfAccCredit"
    /// is the same one set on rcteInfCreditAcc.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private Dorlevel.WEB.UI.RCLabel __BuildControlrclbInfCreditAcc() {
        Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.rclbInfCreditAcc = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbInfCreditAcc";
        @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(210);
        @__ctrl.Text = "_ Inf. Adj. Credit Acc.";
        @__ctrl.UIPOPKey = "MuhaPrm.InfAccCredit";
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the label cell of the inflation credit account row, padded with whitespace literals
    /// like the minimum-day label cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control280() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbInfCreditAcc();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the text editor for the inflation credit account. DescriptionObjID names
    /// "rcludInfCreditAcc", the lookup description built separately and placed in the third cell of
    /// the same row. Unlike the monetary gain and loss editors below, this editor subscribes no
    /// OnLookUpFilter handler.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteInfCreditAcc() {
        Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
        @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.rcteInfCreditAcc = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcteInfCreditAcc";
        @__ctrl.DescriptionObjID = "rcludInfCreditAcc";
        @__ctrl.UIPOPKey = "MuhaPrm.InfAccCredit";
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the editor cell of the inflation credit account row, with a raw 22-pixel height style
    /// like the minimum-day editor cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control281() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 22px");
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
        @__ctrl1 = this.__BuildControlrcteInfCreditAcc();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the description control that rcteInfCreditAcc refers to by ID. Width is set before ID
    /// here, the reverse of the editors; each assignment is independent, so the order does not
    /// change the result.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcludInfCreditAcc() {
        Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
        @__ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
        this.rcludInfCreditAcc = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
        @__ctrl.ID = "rcludInfCreditAcc";
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the description cell. The cell's width: 100% style together with the lookup's 100
    /// percent width lets the description take the row's remaining width after the label and editor
    /// cells.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control282() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl1;
        @__ctrl1 = this.__BuildControlrcludInfCreditAcc();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
        return @__ctrl;
    }
    
    /// <summary>
    /// Appends the three cells in column order: label, editor, description. Reordering these calls
    /// reorders the rendered columns.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control279(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control280();
        __ctrl.Add(@__ctrl1);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control281();
        __ctrl.Add(@__ctrl2);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
        @__ctrl3 = this.__BuildControl__control282();
        __ctrl.Add(@__ctrl3);
    }
    
    /// <summary>
    /// Creates the inflation credit account row, stores it in trInfCreditAcc, sets its ID and fills
    /// its three cells.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrInfCreditAcc() {
        Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
        @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.trInfCreditAcc = @__ctrl;
        @__ctrl.ID = "trInfCreditAcc";
        this.__BuildControl__control279(@__ctrl.Cells);
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the label for the inflation-adjustment debit account, sharing the key
    /// "MuhaPrm.InfAccDebit" with rcteInfDebitAcc.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private Dorlevel.WEB.UI.RCLabel __BuildControlrclbInfDebitAcc() {
        Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.rclbInfDebitAcc = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbInfDebitAcc";
        @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(210);
        @__ctrl.Text = "_ Inf. Adj. Debit Acc.";
        @__ctrl.UIPOPKey = "MuhaPrm.InfAccDebit";
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the label cell of the inflation debit account row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control284() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbInfDebitAcc();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the debit account text editor. It is linked by the string "rcludInfDebitAcc" to the
    /// description built in the third cell, and, like the credit editor, attaches no lookup filter
    /// handler.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteInfDebitAcc() {
        Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
        @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.rcteInfDebitAcc = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcteInfDebitAcc";
        @__ctrl.DescriptionObjID = "rcludInfDebitAcc";
        @__ctrl.UIPOPKey = "MuhaPrm.InfAccDebit";
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the editor cell of the inflation debit account row, with a raw 22-pixel height style.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control285() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 22px");
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
        @__ctrl1 = this.__BuildControlrcteInfDebitAcc();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the description control that rcteInfDebitAcc names through DescriptionObjID, and
    /// stores it in rcludInfDebitAcc.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcludInfDebitAcc() {
        Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
        @__ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
        this.rcludInfDebitAcc = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
        @__ctrl.ID = "rcludInfDebitAcc";
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the debit description cell, which takes the remaining row width through its width:
    /// 100% style.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control286() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl1;
        @__ctrl1 = this.__BuildControlrcludInfDebitAcc();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
        return @__ctrl;
    }
    
    /// <summary>
    /// Appends the debit row's label, editor and description cells in column order.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control283(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control284();
        __ctrl.Add(@__ctrl1);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control285();
        __ctrl.Add(@__ctrl2);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
        @__ctrl3 = this.__BuildControl__control286();
        __ctrl.Add(@__ctrl3);
    }
    
    /// <summary>
    /// Creates the inflation debit account row and stores it in trInfDebitAcc before adding its
    /// cells.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrInfDebitAcc() {
        Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
        @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.trInfDebitAcc = @__ctrl;
        @__ctrl.ID = "trInfDebitAcc";
        this.__BuildControl__control283(@__ctrl.Cells);
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the monetary gain account label. Its key "MuhaPrm.ConvIncome" does not follow the
    /// control's ID, but it is the same value set on rcteMonGainAcc, which is what pairs the two.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private Dorlevel.WEB.UI.RCLabel __BuildControlrclbMonGainAcc() {
        Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.rclbMonGainAcc = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbMonGainAcc";
        @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(210);
        @__ctrl.Text = "_ Monetary Gain Account";
        @__ctrl.UIPOPKey = "MuhaPrm.ConvIncome";
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the label cell of the monetary gain account row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control288() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbMonGainAcc();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the monetary gain account editor, linked by the string "rcludMonGainAcc" to its
    /// description control.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteMonGainAcc() {
        Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
        @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.rcteMonGainAcc = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcteMonGainAcc";
        @__ctrl.DescriptionObjID = "rcludMonGainAcc";
        @__ctrl.UIPOPKey = "MuhaPrm.ConvIncome";
        // Subscribes rcteAccountCode_OnLookUpFilter to this editor's OnLookUpFilter event. The
        // monetary loss editor attaches the same handler, so a change to that handler affects both
        // editors.
        @__ctrl.OnLookUpFilter += new Dorlevel.WEB.UI.Common.LookUpFilterEventType(this.rcteAccountCode_OnLookUpFilter);
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the editor cell of the monetary gain account row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control289() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 22px");
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
        @__ctrl1 = this.__BuildControlrcteMonGainAcc();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the description control that rcteMonGainAcc refers to, stores it in rcludMonGainAcc
    /// and sizes it to its container.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcludMonGainAcc() {
        Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
        @__ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
        this.rcludMonGainAcc = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
        @__ctrl.ID = "rcludMonGainAcc";
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the gain description cell, which takes the remaining row width.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control290() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl1;
        @__ctrl1 = this.__BuildControlrcludMonGainAcc();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
        return @__ctrl;
    }
    
    /// <summary>
    /// Appends the gain row's label, editor and description cells in column order.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control287(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.__BuildControl__control288();
        __ctrl.Add(@__ctrl1);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.__BuildControl__control289();
        __ctrl.Add(@__ctrl2);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
        @__ctrl3 = this.__BuildControl__control290();
        __ctrl.Add(@__ctrl3);
    }
    
    /// <summary>
    /// Creates the monetary gain account row, stores it in trMonGainAcc, sets its ID and fills its
    /// cells.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControltrMonGainAcc() {
        Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
        @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        this.trMonGainAcc = @__ctrl;
        @__ctrl.ID = "trMonGainAcc";
        this.__BuildControl__control287(@__ctrl.Cells);
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the monetary loss account label. It shares the key "MuhaPrm.ConvExpense" with
    /// rcteMonLossAcc.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private Dorlevel.WEB.UI.RCLabel __BuildControlrclbMonLossAcc() {
        Dorlevel.WEB.UI.RCLabel @__ctrl;
        @__ctrl = new Dorlevel.WEB.UI.RCLabel();
        this.rclbMonLossAcc = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbMonLossAcc";
        @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(210);
        @__ctrl.Text = "_ Monetary Loss Account";
        @__ctrl.UIPOPKey = "MuhaPrm.ConvExpense";
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the label cell of the monetary loss account row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control292() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        Dorlevel.WEB.UI.RCLabel @__ctrl1;
        @__ctrl1 = this.__BuildControlrclbMonLossAcc();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the monetary loss account editor. It uses DescriptionObjID "rcludMonLossAcc" and the
    /// same rcteAccountCode_OnLookUpFilter handler as the gain editor.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteMonLossAcc() {
        Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
        @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
        this.rcteMonLossAcc = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcteMonLossAcc";
        @__ctrl.DescriptionObjID = "rcludMonLossAcc";
        @__ctrl.UIPOPKey = "MuhaPrm.ConvExpense";
        @__ctrl.OnLookUpFilter += new Dorlevel.WEB.UI.Common.LookUpFilterEventType(this.rcteAccountCode_OnLookUpFilter);
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the editor cell of the monetary loss account row, with a raw 22-pixel height style.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control293() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 22px");
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
        @__ctrl1 = this.__BuildControlrcteMonLossAcc();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the description control that rcteMonLossAcc names. It is stored in rcludMonLossAcc,
    /// skinned, sized to 100 percent and returned for the caller to place in a cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcludMonLossAcc() {
        Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
        @__ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
        this.rcludMonLossAcc = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
        @__ctrl.ID = "rcludMonLossAcc";
        return @__ctrl;
    }
}
}
