/*
 * Builds the control tree of the error page and hands it to the ASP.NET page pipeline. The
 * constructor sets the page path and, the first time it runs, caches the page's string resource
 * and its file dependency list in static fields. FrameworkInitialize links the page to that
 * resource, calls __BuildControlTree, registers the dependencies and turns on request validation.
 * __BuildControlTree sets the master page and registers __BuildControlContent3 as the content for
 * the "bc" placeholder, which builds three sibling divs: noErrorDiv, errorDiv and privateDiv. Each
 * private builder creates one control, stores it in the field of the same name that
 * NPCommon_RCError declares, and adds child controls through IParserAccessor in markup order, so
 * the code-behind can later show or hide them and fill them in.
 */
#pragma warning disable 1591

namespace ASP {
    /// <summary>
    ///npcommon_rcerror_aspx 
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class npcommon_rcerror_aspx : global::NPCommon_RCError, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of the page type, so the resource read and the dependency
        /// wrapping in the constructor happen only while this is false. The check and the
        /// assignment are not synchronized, so two instances built at the same moment can both run
        /// the block, and each one stores equivalent values.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource, read once. FrameworkInitialize passes it to
        /// SetStringResourcePointer so that CreateResourceBasedLiteralControl can take static text
        /// from it by offset and length instead of from string literals.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list made from dependenciesArray. FrameworkInitialize adds it to
        /// every page instance so the framework can track the listed markup and code files.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        ///npcommon_rcerror_aspx 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public npcommon_rcerror_aspx() {
            // Sets the app-relative path that identifies this page to the framework, before any
            // static setup runs.
            this.AppRelativeVirtualPath = "~/NPCommon/RCError.aspx";
            // Only the first construction fills the static resource and dependency fields. Later
            // instances reuse what it stored.
            if ((global::ASP.npcommon_rcerror_aspx.@__initialized == false)) {
                // Reads the string resource attached to this page type. It is stored statically
                // because its content is the same for every request.
                global::ASP.npcommon_rcerror_aspx.@__stringResource = this.ReadStringResource();
                // Eight entries: the page markup, both master pages with their code files, the
                // header user control with its code file, and the page's own code file.
                string[] dependenciesArray = new string[] {
                        "~/NPCommon/RCError.aspx",
                        "~/NMasterPages/Basic.master",
                        "~/NMasterPages/Basic.master.cs",
                        "~/NMasterPages/Header.master",
                        "~/NMasterPages/Header.master.cs",
                        "~/NUserControls/ImageHeader.ascx",
                        "~/NUserControls/ImageHeader.ascx.cs",
                        "~/NPCommon/RCError.aspx.cs"};
                // Converts the path array into the wrapped form that AddWrappedFileDependencies
                // expects, so the conversion is done once and not on every request.
                global::ASP.npcommon_rcerror_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependenciesArray);
                // Set last, after both static fields hold values, so a later instance that skips
                // the block never finds them unset.
                global::ASP.npcommon_rcerror_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 seconds is about 347 days (30000000 / 86400
            // ≈ 347.2). It is set on every instance and applies only when the application does not
            // run in debug compilation mode.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        ///__BuildControlnoErrorDiv 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlnoErrorDiv() {
            // Builds the div that is shown when no exception is found. Its only content is a block
            // of static text taken from the string resource.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

            #line 38 "RCError.aspx"
            // A generic HTML control whose tag name is given explicitly as "div".
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line default
            #line hidden
            
            #line 38 "RCError.aspx"
            // Assigns the page field so that DoFormCreate can set noErrorDiv.Visible from whether
            // an exception was found.
            this.@noErrorDiv = @__ctrl;
            
            #line default
            #line hidden
            
            #line 38 "RCError.aspx"
            // Ties the div to this page as its template control, so the page is used when the div
            // resolves relative paths.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 38 "RCError.aspx"
            // The ID matches the field name and keeps the control addressable by FindControl
            // within its naming container.
            @__ctrl.ID = "noErrorDiv";
            // AddParsedSubObject on this interface appends children in the order given, and that
            // order is the render order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 38 "RCError.aspx"
            // Takes 374 characters starting at offset 0 of the string resource. This works only
            // because FrameworkInitialize has already called SetStringResourcePointer before the
            // tree is built.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 374, false));
            
            #line default
            #line hidden
            // The caller adds the returned div to the content container.
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control5 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
            // Label cell of the first row of tblSimpleError. It holds only static bold text.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 74 "RCError.aspx"
            // HtmlTableCell with tag "td", not "th", so the label is styled like any other data
            // cell.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 74 "RCError.aspx"
            // Every label and value cell in tblSimpleError is set to Align "left", which the table
            // rows then show consistently.
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 74 "RCError.aspx"
            // Fixed label text. The whitespace around it keeps the markup's indentation in the
            // rendered HTML.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <b>Error layer</b>\r\n                    "));
            
            #line default
            #line hidden
            // Returned to __BuildControl__control4, which places it in the first column.
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControllitLayer 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllitLayer() {
            // Empty Literal. PrintExceptionInformation later sets its Text from fHelper.Layer, and
            // only when fHelper is assigned.
            System.Web.UI.WebControls.Literal @__ctrl;

            #line 78 "RCError.aspx"
            // A Literal renders its Text as is, with no wrapping tag.
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            #line default
            #line hidden
            
            #line 78 "RCError.aspx"
            // Stored in the page field before the ID is set, so the reference exists even if
            // setting the ID throws.
            this.@litLayer = @__ctrl;
            
            #line default
            #line hidden
            
            #line 78 "RCError.aspx"
            // The ID matches the field name, as with every named control in this tree.
            @__ctrl.ID = "litLayer";
            // Returned to __BuildControl__control6, which puts it between two whitespace literals.
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control6 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            // Value cell of the layer row: a whitespace literal, then litLayer, then another
            // whitespace literal.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 76 "RCError.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 76 "RCError.aspx"
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 76 "RCError.aspx"
            // The leading whitespace literal must be added before litLayer, because children
            // render in the order they are added.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 77 "RCError.aspx"
            global::System.Web.UI.WebControls.Literal @__ctrl1;
            // Building the child through its own method also stores it in the litLayer page field.
            @__ctrl1 = this.__BuildControllitLayer();
            
            #line default
            #line hidden
            
            #line 77 "RCError.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 77 "RCError.aspx"
            // Trailing whitespace closes the cell's content the way the markup does.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control4 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Fills the cell collection of the layer row. The label cell comes first so that it
            // renders in the left column.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control5();
            
            #line default
            #line hidden
            
            #line 75 "RCError.aspx"
            // Adding to the Cells collection of an HtmlTableRow makes the cell a child of that
            // row.
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 76 "RCError.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            // The value cell is built and added second, so it becomes the right-hand column.
            @__ctrl2 = this.__BuildControl__control6();
            
            #line default
            #line hidden
            
            #line 76 "RCError.aspx"
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        ///__BuildControl__control3 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control3() {
            // Creates the row first and then passes its Cells collection to the filler method,
            // because the collection belongs to the row.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control9 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9() {
            // Label cell for the category row. It is built the same way as the layer label and
            // differs only in its text.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 84 "RCError.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 84 "RCError.aspx"
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 84 "RCError.aspx"
            // Static bold label, "Error category".
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <b>Error category</b>\r\n                    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControllitCategory 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllitCategory() {
            // Empty Literal. PrintExceptionInformation sets its Text from
            // fHelper.Category.ToString().
            System.Web.UI.WebControls.Literal @__ctrl;

            #line 88 "RCError.aspx"
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            #line default
            #line hidden
            
            #line 88 "RCError.aspx"
            // The code-behind reaches this control only through the page field assigned here.
            this.@litCategory = @__ctrl;
            
            #line default
            #line hidden
            
            #line 88 "RCError.aspx"
            @__ctrl.ID = "litCategory";
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control10 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            // Value cell for the category row, wrapping litCategory in whitespace literals.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 86 "RCError.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 86 "RCError.aspx"
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 86 "RCError.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 87 "RCError.aspx"
            global::System.Web.UI.WebControls.Literal @__ctrl1;
            // Creates litCategory and assigns its page field at the same time.
            @__ctrl1 = this.__BuildControllitCategory();
            
            #line default
            #line hidden
            
            #line 87 "RCError.aspx"
            // Added between the two whitespace literals, so the value renders inside the cell's
            // indentation.
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 87 "RCError.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control8 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Two cells for the category row: label on the left, value on the right.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control9();
            
            #line default
            #line hidden
            
            #line 85 "RCError.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 86 "RCError.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            // The value cell is added after the label cell, which fixes its column.
            @__ctrl2 = this.__BuildControl__control10();
            
            #line default
            #line hidden
            
            #line 86 "RCError.aspx"
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        ///__BuildControl__control7 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control7() {
            // The second row of tblSimpleError. Its cells are filled by __BuildControl__control8.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control8(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control13 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control13() {
            // Label cell for the simple description row.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 94 "RCError.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 94 "RCError.aspx"
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 94 "RCError.aspx"
            // Static label, "Simple error description".
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <b>Simple error description</b>\r\n                    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControllitSimpleErrorMessage 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllitSimpleErrorMessage() {
            // Empty Literal. PrintExceptionInformation sets its Text to
            // fHelper.SimpleErrorMessage.
            System.Web.UI.WebControls.Literal @__ctrl;

            #line 98 "RCError.aspx"
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            #line default
            #line hidden
            
            #line 98 "RCError.aspx"
            // Page field assignment that the code-behind relies on to write the message.
            this.@litSimpleErrorMessage = @__ctrl;
            
            #line default
            #line hidden
            
            #line 98 "RCError.aspx"
            @__ctrl.ID = "litSimpleErrorMessage";
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control14 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control14() {
            // Value cell for the simple description row, with litSimpleErrorMessage between
            // whitespace literals.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 96 "RCError.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 96 "RCError.aspx"
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 96 "RCError.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 97 "RCError.aspx"
            global::System.Web.UI.WebControls.Literal @__ctrl1;
            // Builds litSimpleErrorMessage and assigns its page field.
            @__ctrl1 = this.__BuildControllitSimpleErrorMessage();
            
            #line default
            #line hidden
            
            #line 97 "RCError.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 97 "RCError.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control12 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Label cell, then value cell, for the third row.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control13();
            
            #line default
            #line hidden
            
            #line 95 "RCError.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 96 "RCError.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            // The value cell goes in as the second cell, which makes it the right column.
            @__ctrl2 = this.__BuildControl__control14();
            
            #line default
            #line hidden
            
            #line 96 "RCError.aspx"
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        ///__BuildControl__control11 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control11() {
            // Third row of tblSimpleError.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control12(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control17 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control17() {
            // Label cell for the workaround row.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 104 "RCError.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 104 "RCError.aspx"
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 104 "RCError.aspx"
            // Static label, "Workaround".
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <b>Workaround</b>\r\n                    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControllitWorkaround 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllitWorkaround() {
            // Empty Literal. PrintExceptionInformation sets its Text to
            // fHelper.SolutionWorkaround.
            System.Web.UI.WebControls.Literal @__ctrl;

            #line 108 "RCError.aspx"
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            #line default
            #line hidden
            
            #line 108 "RCError.aspx"
            // Assigned so the code-behind can fill it.
            this.@litWorkaround = @__ctrl;
            
            #line default
            #line hidden
            
            #line 108 "RCError.aspx"
            @__ctrl.ID = "litWorkaround";
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control18 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control18() {
            // Value cell for the workaround row, wrapping litWorkaround.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 106 "RCError.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 106 "RCError.aspx"
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 106 "RCError.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 107 "RCError.aspx"
            global::System.Web.UI.WebControls.Literal @__ctrl1;
            // Builds litWorkaround and assigns its page field.
            @__ctrl1 = this.__BuildControllitWorkaround();
            
            #line default
            #line hidden
            
            #line 107 "RCError.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 107 "RCError.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control16 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Label cell, then value cell, for the fourth row.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control17();
            
            #line default
            #line hidden
            
            #line 105 "RCError.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 106 "RCError.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            // The value cell is added second.
            @__ctrl2 = this.__BuildControl__control18();
            
            #line default
            #line hidden
            
            #line 106 "RCError.aspx"
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        ///__BuildControl__control15 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control15() {
            // Fourth row of tblSimpleError.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control16(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control21 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control21() {
            // Label cell for the last row, which holds the link to the online description.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 114 "RCError.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 114 "RCError.aspx"
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 114 "RCError.aspx"
            // Two string parts joined into one label literal. The label text is fixed.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <b>Online error message description</b>\r\n                  " +
                        "  "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlhlURL 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhlURL() {
            // HyperLink whose text is fixed here. Its NavigateUrl is set only by
            // PrintExceptionInformation when fHelper.GlobalErrorId is assigned; otherwise the link
            // is hidden.
            System.Web.UI.WebControls.HyperLink @__ctrl;

            #line 118 "RCError.aspx"
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            
            #line default
            #line hidden
            
            #line 118 "RCError.aspx"
            // Page field that the code-behind uses to set NavigateUrl or Visible.
            this.@hlURL = @__ctrl;
            
            #line default
            #line hidden
            
            #line 118 "RCError.aspx"
            // Applies the page theme's skin to this HyperLink before the other properties are set,
            // so values set here and later take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 118 "RCError.aspx"
            // The ID matches the field name.
            @__ctrl.ID = "hlURL";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 118 "RCError.aspx"
            // The link text is a child literal, not the Text property.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("RedCode Error Helper"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control22 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control22() {
            // Value cell for the link row, with hlURL between whitespace literals.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 116 "RCError.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 116 "RCError.aspx"
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 116 "RCError.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 117 "RCError.aspx"
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            // Builds hlURL, which also applies the skin and assigns the field.
            @__ctrl1 = this.__BuildControlhlURL();
            
            #line default
            #line hidden
            
            #line 117 "RCError.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 117 "RCError.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control20 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Label cell, then link cell, for the fifth row.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control21();
            
            #line default
            #line hidden
            
            #line 115 "RCError.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 116 "RCError.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            // The link cell is added second, in the right column.
            @__ctrl2 = this.__BuildControl__control22();
            
            #line default
            #line hidden
            
            #line 116 "RCError.aspx"
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        ///__BuildControl__control19 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control19() {
            // Fifth and last row of tblSimpleError.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control20(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control2 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            // Adds the five rows in display order: layer, category, simple description,
            // workaround, then the online link row.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            
            #line default
            #line hidden
            
            #line 74 "RCError.aspx"
            // Rows added to the Rows collection become children of the table and render in this
            // order.
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 84 "RCError.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.__BuildControl__control7();
            
            #line default
            #line hidden
            
            #line 84 "RCError.aspx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 94 "RCError.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            // The third row, the simple description, is built and added after the category row.
            @__ctrl3 = this.__BuildControl__control11();
            
            #line default
            #line hidden
            
            #line 94 "RCError.aspx"
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 104 "RCError.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            // The workaround row comes fourth.
            @__ctrl4 = this.__BuildControl__control15();
            
            #line default
            #line hidden
            
            #line 104 "RCError.aspx"
            @__ctrl.Add(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 114 "RCError.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5;
            // The link row comes fifth and last.
            @__ctrl5 = this.__BuildControl__control19();
            
            #line default
            #line hidden
            
            #line 114 "RCError.aspx"
            @__ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        ///__BuildControltblSimpleError 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblSimpleError() {
            // Server-side table of the helper's summary fields. PrintExceptionInformation shows it
            // only when fHelper is assigned and hides it otherwise.
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;

            #line 70 "RCError.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            
            #line default
            #line hidden
            
            #line 70 "RCError.aspx"
            // Stored in the page field so that its Visible can be switched.
            this.@tblSimpleError = @__ctrl;
            
            #line default
            #line hidden
            
            #line 70 "RCError.aspx"
            @__ctrl.ID = "tblSimpleError";
            
            #line default
            #line hidden
            
            #line 70 "RCError.aspx"
            // Border 0, with cell spacing and padding of 1 pixel each.
            @__ctrl.Border = 0;
            
            #line default
            #line hidden
            
            #line 70 "RCError.aspx"
            @__ctrl.CellSpacing = 1;
            
            #line default
            #line hidden
            
            #line 70 "RCError.aspx"
            @__ctrl.CellPadding = 1;
            
            #line default
            #line hidden
            
            #line 70 "RCError.aspx"
            // The width is the string "60%", relative to the enclosing element.
            @__ctrl.Width = "60%";
            
            #line default
            #line hidden
            
            #line 71 "RCError.aspx"
            // The rows are built only after the table's own attributes are set, and they are added
            // directly to its Rows collection.
            this.__BuildControl__control2(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControltdlDescription 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdlDescription() {
            // Label cell for the description row of the second table. Unlike the other label cells
            // it sets no Align.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 134 "RCError.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 134 "RCError.aspx"
            // Kept as a page field, although the code-behind shown here does not write to it.
            this.@tdlDescription = @__ctrl;
            
            #line default
            #line hidden
            
            #line 134 "RCError.aspx"
            @__ctrl.ID = "tdlDescription";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 134 "RCError.aspx"
            // Static label, "Description".
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <b>Description</b>\r\n                    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControllitDescription 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllitDescription() {
            // Empty Literal. PrintExceptionInformation sets its Text to the HTML-encoded full
            // error message with line breaks turned into <br>, or to an empty string when there is
            // no message.
            System.Web.UI.WebControls.Literal @__ctrl;

            #line 138 "RCError.aspx"
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            #line default
            #line hidden
            
            #line 138 "RCError.aspx"
            this.@litDescription = @__ctrl;
            
            #line default
            #line hidden
            
            #line 138 "RCError.aspx"
            @__ctrl.ID = "litDescription";
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlTd1 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlTd1() {
            // Value cell for the description, holding litDescription.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 136 "RCError.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 136 "RCError.aspx"
            // Page field for the cell. Its content comes from the nested literal.
            this.@Td1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 136 "RCError.aspx"
            @__ctrl.ID = "Td1";
            
            #line default
            #line hidden
            
            #line 136 "RCError.aspx"
            // Left aligned, matching the value cells of tblSimpleError.
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 136 "RCError.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 137 "RCError.aspx"
            global::System.Web.UI.WebControls.Literal @__ctrl1;
            // Builds litDescription and assigns its page field.
            @__ctrl1 = this.__BuildControllitDescription();
            
            #line default
            #line hidden
            
            #line 137 "RCError.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 137 "RCError.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControltdlExcClassName 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdlExcClassName() {
            // Label cell for the exception class name.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 148 "RCError.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 148 "RCError.aspx"
            this.@tdlExcClassName = @__ctrl;
            
            #line default
            #line hidden
            
            #line 148 "RCError.aspx"
            @__ctrl.ID = "tdlExcClassName";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 148 "RCError.aspx"
            // Static label, "Exception class name".
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <b>Exception class name</b>\r\n                    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControltdvExcClassName 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdvExcClassName() {
            // Value cell for the exception class name. Here it holds only whitespace.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 152 "RCError.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 152 "RCError.aspx"
            // PrintExceptionInformation sets InnerText on this field to the exception's full type
            // name, which replaces the whitespace child.
            this.@tdvExcClassName = @__ctrl;
            
            #line default
            #line hidden
            
            #line 152 "RCError.aspx"
            @__ctrl.ID = "tdvExcClassName";
            
            #line default
            #line hidden
            
            #line 152 "RCError.aspx"
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 152 "RCError.aspx"
            // Placeholder whitespace that is replaced once InnerText is set.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControllitTrace 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllitTrace() {
            // Empty Literal. PrintExceptionInformation sets its Text to the HTML-encoded stack
            // trace.
            System.Web.UI.WebControls.Literal @__ctrl;

            #line 160 "RCError.aspx"
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            #line default
            #line hidden
            
            #line 160 "RCError.aspx"
            // Page field the code-behind uses to write the trace.
            this.@litTrace = @__ctrl;
            
            #line default
            #line hidden
            
            #line 160 "RCError.aspx"
            @__ctrl.ID = "litTrace";
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlTd2 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlTd2() {
            // Stack trace cell spanning both columns of the second table.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 157 "RCError.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 157 "RCError.aspx"
            this.@Td2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 157 "RCError.aspx"
            @__ctrl.ID = "Td2";
            
            #line default
            #line hidden
            
            #line 157 "RCError.aspx"
            // ColSpan 2 lets the trace use the full width under the two-column rows above it.
            @__ctrl.ColSpan = 2;
            
            #line default
            #line hidden
            
            #line 157 "RCError.aspx"
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 157 "RCError.aspx"
            // Opens pre, code and i around the trace so that its line breaks and spacing are kept
            // when rendered.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <pre><code><i>\r\n                            "));
            
            #line default
            #line hidden
            
            #line 159 "RCError.aspx"
            global::System.Web.UI.WebControls.Literal @__ctrl1;
            // Builds litTrace, which sits inside the pre block.
            @__ctrl1 = this.__BuildControllitTrace();
            
            #line default
            #line hidden
            
            #line 159 "RCError.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 159 "RCError.aspx"
            // Closes the i, code and pre elements that the opening literal started.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</i> </code></pre>\r\n                    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlerrorDiv 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlerrorDiv() {
            // The generic error view: a heading, tblSimpleError, and then a second table whose
            // table and tr tags are plain literal text while its td cells are server controls.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

            #line 51 "RCError.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line default
            #line hidden
            
            #line 51 "RCError.aspx"
            // DoFormCreate shows this div only when there is an exception and no matching user
            // control file.
            this.@errorDiv = @__ctrl;
            
            #line default
            #line hidden
            
            #line 51 "RCError.aspx"
            // Tied to this page as its template control, like noErrorDiv.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 51 "RCError.aspx"
            @__ctrl.ID = "errorDiv";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 51 "RCError.aspx"
            // Heading text given as a literal, split across two string parts.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <h1>\r\n                RedCode hataları için hazırlanmış detaylı tablo\r\n            </" +
                        "h1>\r\n            "));
            
            #line default
            #line hidden
            
            #line 56 "RCError.aspx"
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
            // tblSimpleError goes right after the heading.
            @__ctrl1 = this.__BuildControltblSimpleError();
            
            #line default
            #line hidden
            
            #line 56 "RCError.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 56 "RCError.aspx"
            // Opens the second table and its first row as raw markup. The server cells added next
            // render inside these tags.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <p />\r\n            <table cellspacing=\"5\" cellpadding=\"5\" width=\"100" +
                        "%\">\r\n                <tr>\r\n                    "));
            
            #line default
            #line hidden
            
            #line 131 "RCError.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            // Description label cell, first cell of the first row.
            @__ctrl2 = this.__BuildControltdlDescription();
            
            #line default
            #line hidden
            
            #line 131 "RCError.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 131 "RCError.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            
            #line 135 "RCError.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            // Description value cell, second cell of the first row.
            @__ctrl3 = this.__BuildControlTd1();
            
            #line default
            #line hidden
            
            #line 135 "RCError.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 135 "RCError.aspx"
            // Closes the first row and opens the second, middle-aligned row as raw markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </tr>\r\n                <tr valign=\"middle\">\r\n             " +
                        "       "));
            
            #line default
            #line hidden
            
            #line 145 "RCError.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            // Exception class name label cell.
            @__ctrl4 = this.__BuildControltdlExcClassName();
            
            #line default
            #line hidden
            
            #line 145 "RCError.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 145 "RCError.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            
            #line 149 "RCError.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            // Exception class name value cell, filled through InnerText.
            @__ctrl5 = this.__BuildControltdvExcClassName();
            
            #line default
            #line hidden
            
            #line 149 "RCError.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line 149 "RCError.aspx"
            // Closes the second row, adds a full-width horizontal rule row, and opens the trace
            // row, all as raw markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </tr>\r\n                <tr>\r\n                    <td c" +
                        "olspan=\"2\">\r\n                        <hr />\r\n                    </td>" +
                        "\r\n                </tr>\r\n                <tr>\r\n                    "));
            
            #line default
            #line hidden
            
            #line 156 "RCError.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
            // Trace cell, the only cell in the last row.
            @__ctrl6 = this.__BuildControlTd2();
            
            #line default
            #line hidden
            
            #line 156 "RCError.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line 156 "RCError.aspx"
            // Closes the last row and the table.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </tr>\r\n            </table>\r\n        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlprivateDiv 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlprivateDiv() {
            // Empty container for a per-error user control. DoFormCreate adds the loaded control
            // to its Controls and makes it visible.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

            #line 166 "RCError.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line default
            #line hidden
            
            #line 166 "RCError.aspx"
            // Page field that DoFormCreate uses to show the div and add children to it.
            this.@privateDiv = @__ctrl;
            
            #line default
            #line hidden
            
            #line 166 "RCError.aspx"
            // Tied to this page as its template control, like the other two divs.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 166 "RCError.aspx"
            @__ctrl.ID = "privateDiv";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 166 "RCError.aspx"
            // Only whitespace at build time. Any real content is added later by the code-behind.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlContent3 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent3(System.Web.UI.Control @__ctrl) {
            // Instantiated for the "bc" content placeholder. It wraps the three divs in a center
            // element and adds them in the order noErrorDiv, errorDiv, privateDiv.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 36 "RCError.aspx"
            // Opens the center element before the first div.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <center>\r\n        "));
            
            #line default
            #line hidden
            
            #line 38 "RCError.aspx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            // noErrorDiv is built first and rendered first.
            @__ctrl1 = this.__BuildControlnoErrorDiv();
            
            #line default
            #line hidden
            
            #line 38 "RCError.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 38 "RCError.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 51 "RCError.aspx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            // errorDiv comes second, so the generic view renders between the other two divs.
            @__ctrl2 = this.__BuildControlerrorDiv();
            
            #line default
            #line hidden
            
            #line 51 "RCError.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 51 "RCError.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 166 "RCError.aspx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            // privateDiv comes last.
            @__ctrl3 = this.__BuildControlprivateDiv();
            
            #line default
            #line hidden
            
            #line 166 "RCError.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 166 "RCError.aspx"
            // Closes the center element after the last div.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </center>\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        ///__BuildControlTree 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(npcommon_rcerror_aspx @__ctrl) {
            
            #line 4 "RCError.aspx"
            ((System.Web.UI.Page)(@__ctrl)).MasterPageFile = "~/NMasterPages/Basic.master";
            
            #line default
            #line hidden
            
            #line 2 "RCError.aspx"
            // Turns off event validation for this page, so postback and callback arguments are not
            // checked against what was rendered.
            @__ctrl.EnableEventValidation = false;
            
            #line default
            #line hidden
            
            #line 1 "RCError.aspx"
            // Sets the culture before the content template is registered and before any controls
            // are built.
            this.InitializeCulture();
            
            #line default
            #line hidden
            
            #line 29 "RCError.aspx"
            // Registers __BuildControlContent3 as the content for the placeholder with ID "bc".
            // The master page builds it when it creates its placeholders, not at this point.
            @__ctrl.AddContentTemplate("bc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent3)));
            // The page itself receives only a line break literal as its direct parsed content.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 "RCError.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        ///FrameworkInitialize 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, before the string resource is linked and the
            // tree is built.
            base.FrameworkInitialize();
            // Must come before __BuildControlTree, because noErrorDiv's literal reads from this
            // resource at offset 0.
            this.SetStringResourcePointer(global::ASP.npcommon_rcerror_aspx.@__stringResource, 0);
            // Builds the page-level settings and registers the content template.
            this.__BuildControlTree(this);
            // Adds the wrapped dependency list cached by the constructor to this instance.
            this.AddWrappedFileDependencies(global::ASP.npcommon_rcerror_aspx.@__fileDependencies);
            // Turns on request validation, so Form, QueryString and Cookies values are checked
            // when they are first read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        ///GetTypeHashCode 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed value that identifies this page type to the framework. The same
            // value is returned on every call.
            return 397562528;
        }
        
        /// <summary>
        ///ProcessRequest 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext @__context) {
            // Delegates to the base Page, which runs the whole page lifecycle, including
            // FrameworkInitialize.
            base.ProcessRequest(@__context);
        }
    }
}
namespace __ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.Profile;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    ///FastObjectFactory_app_web_rcerror_aspx_2955d4b1 
    ///</summary>
    internal class FastObjectFactory_app_web_rcerror_aspx_2955d4b1 {
        
        /// <summary>
        /// Private, so no instances of the factory are made. It exposes only its static creation
        /// method.
        /// </summary>
        private FastObjectFactory_app_web_rcerror_aspx_2955d4b1() {
        }
        
        /// <summary>
        ///Create_ASP_npcommon_rcerror_aspx 
        ///</summary>
        private static object Create_ASP_npcommon_rcerror_aspx() {
            // Returns a new page instance. Its constructor runs the one-time static setup on the
            // first call.
            return new global::ASP.npcommon_rcerror_aspx();
        }
    }
}
#pragma warning restore 1591
