/*
 * Builds the login page's control tree at runtime from a fixed layout. The constructor stores the
 * string resource and file-dependency list in static fields the first time the type is created.
 * FrameworkInitialize then points the page at that string resource, runs the builder chain and
 * attaches the dependencies. The tree uses a master page with two content templates: "hch" holds a
 * resource-based literal, and "hcc" holds a form with a logo and a four-row table whose second row
 * carries the operation-type dropdown and the login user control. Each builder creates one
 * control, stores it in the matching field declared by the base class and returns it to its
 * parent, which adds it with AddParsedSubObject, so the order of those calls is the rendering
 * order.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// customization_lorlato_b2b_lorlatob2blogin_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_lorlato_b2b_lorlatob2blogin_aspx : global::LorlatoB2BLogin, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first instance has stored the string resource and dependency list;
        /// later instances skip that work and reuse the static values.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Read once in the constructor and handed to SetStringResourcePointer in
        /// FrameworkInitialize, so that CreateResourceBasedLiteralControl can take its text from
        /// it.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped form of the eight paths listed in the constructor; FrameworkInitialize adds it
        /// to every page instance.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_lorlato_b2b_lorlatob2blogin_aspx() {
            string[] dependencies;
            // Set on every instance, before the static block, because the path belongs to each
            // page object and not to the shared state.
            this.AppRelativeVirtualPath = "~/Customization/Lorlato/B2B/LorlatoB2BLogin.aspx";
            if ((global::ASP.customization_lorlato_b2b_lorlatob2blogin_aspx.@__initialized == false)) {
                global::ASP.customization_lorlato_b2b_lorlatob2blogin_aspx.@__stringResource = this.ReadStringResource();
                // The eight entries are the page markup and its code file, the master page pair,
                // and the markup and code files of two login user controls.
                dependencies = new string[8];
                dependencies[0] = "~/Customization/Lorlato/B2B/LorlatoB2BLogin.aspx";
                dependencies[1] = "~/NMasterPages/Header.master";
                dependencies[2] = "~/NMasterPages/Header.master.cs";
                dependencies[3] = "~/Customization/Lorlato/B2B/LorlatoB2BLogin.aspx.cs";
                dependencies[4] = "~/NUserControls/NPTemelSet/B2B/Login/B2BChangePassword.ascx";
                dependencies[5] = "~/NUserControls/NPTemelSet/B2B/Login/B2BChangePassword.ascx.cs";
                dependencies[6] = "~/NUserControls/NPTemelSet/B2B/Login/B2BLogin.ascx";
                dependencies[7] = "~/NUserControls/NPTemelSet/B2B/Login/B2BLogin.ascx.cs";
                global::ASP.customization_lorlato_b2b_lorlatob2blogin_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after both static values are assigned; if reading the resource or
                // wrapping the dependencies throws, the flag stays false and the next instance
                // runs the block again.
                global::ASP.customization_lorlato_b2b_lorlatob2blogin_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds and is assigned on every instance, not just the
            // first.
            this.Server.ScriptTimeout = 30000000;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // The whole "hch" content is a single literal whose 444 characters are read from
            // offset 0 of the shared string resource instead of an inline string.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 444, false));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlimgLogo() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            // Storing the new control in the base-class field is what lets the code-behind reach
            // it later by name.
            this.imgLogo = @__ctrl;
            // The skin is applied before ID and ImageUrl are assigned, so the values set below
            // override anything the skin sets for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgLogo";
            // An app-relative path; the leading "~" is resolved against the application root when
            // the image renders.
            @__ctrl.ImageUrl = "~/Customization/Lorlato/Images/Logo.jpg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The "td" tag name makes this a data cell rather than a header cell.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Spans two columns because the row below it, built by control6, holds two cells side
            // by side.
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <hr />
                <br />
                <br />
            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            // The row chain is nested in three steps: control3 creates the row, control4 fills its
            // Cells collection, and control5 creates the one cell added there.
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align: middle; text-align: center; height: 100%; width: 100%");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // The link is plain literal markup, not a server control, so no code can change it at
            // runtime.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <a href=""http://www.paper-mill.example/tr/icerik.php?bolum=urunlerimiz&sira=3"" target=""_blank"">
                    Satış Fiyatları</a>
            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblType() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The code-behind does not change this label; it only supplies the caption beside the
            // dropdown.
            this.lblType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblType";
            @__ctrl.Text = "İşlem Tipi";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control11() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Yurtiçi";
            // Value "1" is selected by default; getCustCode in the code-behind puts the selected
            // value in front of the customer code, so this choice changes which customer is looked
            // up.
            @__ctrl.Value = "1";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control12() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "İhraç Kayıtlı (DİİB)";
            // Value "7" is the second choice; when selected it becomes the leading character of
            // the rewritten customer code.
            @__ctrl.Value = "7";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpOpType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpOpType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpOpType";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(135D, System.Web.UI.WebControls.UnitType.Pixel);
            // Items are added in order, so "1" comes first and, being marked Selected, is the
            // initial value.
            this.@__BuildControl__control10(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.nusercontrols_nptemelset_b2b_login_b2blogin_ascx @__BuildControlB2BLogin1() {
            ASP.nusercontrols_nptemelset_b2b_login_b2blogin_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_b2b_login_b2blogin_ascx();
            this.B2BLogin1 = @__ctrl;
            // The user control is initialized against this page before its ID is set; the
            // code-behind later subscribes to its OnAllowLogin and OnLoginResultOK events.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "B2BLogin1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align: middle; text-align: center; height: 100%; width: 100%;\r\n        " +
                    "        border-width: thick");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // The inner table's markup is split across literals: each literal opens tags that a
            // later literal closes, with the label, dropdown and login control added between them,
            // so their relative order must be kept.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <table cellpadding=""0"" cellspacing=""0"">
                    <tr>
                        <td style=""padding-top: 4px; text-align: left; width: 140px"">
                            "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblType();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        <td style=""padding-top: 4px; padding-left: 10px;"" align=""left"">
                            "));
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControldrpOpType();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td colspan=""2"">
                            "));
            ASP.nusercontrols_nptemelset_b2b_login_b2blogin_ascx @__ctrl3;
            @__ctrl3 = this.@__BuildControlB2BLogin1();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Closes the tags opened by the earlier literals in this cell; removing or reordering
            // any literal here would leave unbalanced HTML.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                </table>
            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            // The first cell, holding the link, is added before the login cell, so it renders on
            // the left.
            @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblWarn() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblWarn = @__ctrl;
            // The label starts hidden; B2BLogin1_OnAllowLogin turns it on whenever the customer
            // lookup fails.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblWarn";
            @__ctrl.Visible = false;
            // The warning text is fixed here; the code-behind only changes the label's visibility.
            @__ctrl.Text = "Seçtiğiniz işlem tipi sistemde tanımlı değildir. Müşteri temsilcinizle irtibata g" +
                "eçiniz.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblWarn();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlupWarn() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upWarn = @__ctrl;
            // The panel's content is produced by control16, which adds only the warning label
            // between two whitespace literals.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control16));
            @__ctrl.ID = "upWarn";
            // With Conditional mode and ChildrenAsTriggers false, the panel refreshes during a
            // partial postback only when Update() is called explicitly, which
            // B2BLogin1_OnAllowLogin does after changing the label.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ChildrenAsTriggers = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Spans both columns so the warning is centred under the whole two-cell row above.
            @__ctrl.ColSpan = 2;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align: bottom; text-align: center;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <br />
                "));
            System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1 = this.@__BuildControlupWarn();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control14(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Spans both columns like the other full-width rows.
            @__ctrl.ColSpan = 2;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align: bottom; text-align: center;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // The footer is static markup only, with no server controls inside.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <br />
                <br />
                <br />
                <hr />
                <a href=""http://www.paper-mill.example"" target=""_blank"">www.paper-mill.example </a>
            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control18(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltblLogin() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblLogin = @__ctrl;
            @__ctrl.ID = "tblLogin";
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            // Width is a string here because HtmlTable writes it straight out as the width
            // attribute.
            @__ctrl.Width = "570px";
            @__ctrl.Align = "center";
            this.@__BuildControl__control2(@__ctrl.Rows);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            // Setting TemplateControl ties the form to this page for resolving relative paths and
            // event bindings of its children.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // The center tags around the logo come from separate literals, so the image must stay
            // between them.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <center>\r\n        "));
            System.Web.UI.WebControls.Image @__ctrl1;
            @__ctrl1 = this.@__BuildControlimgLogo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </center>\r\n    "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl2;
            @__ctrl2 = this.@__BuildControltblLogin();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            // The form is the only server control in the "hcc" content; everything else in it is
            // whitespace.
            @__ctrl1 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(customization_lorlato_b2b_lorlatob2blogin_aspx @__ctrl) {
            // Assigned here, during FrameworkInitialize, which runs before PreInit, the last point
            // at which a page may still choose its master page.
            @__ctrl.MasterPageFile = "~/NMasterPages/Header.master";
            @__ctrl.Title = "Untitled Page";
            // Culture is set up before the content templates are registered and before any control
            // is created.
            this.InitializeCulture();
            // The keys "hch" and "hcc" must match the IDs of ContentPlaceHolder controls in the
            // master page, or the content has nowhere to go.
            this.AddContentTemplate("hch", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("hcc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // Whitespace that lies outside the content regions in the page markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first so the page is ready before the tree is built.
            base.FrameworkInitialize();
            // Must come before the builders run, since the "hch" template reads its literal text
            // through this pointer.
            this.SetStringResourcePointer(global::ASP.customization_lorlato_b2b_lorlatob2blogin_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // The dependency list is registered on each instance, though it is built only once.
            this.AddWrappedFileDependencies(global::ASP.customization_lorlato_b2b_lorlatob2blogin_aspx.@__fileDependencies);
            // Turns on request validation, so form, query string and cookie values are checked
            // when they are first read.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant instead of computing a hash at runtime.
            return -503927865;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Entry point when the page handles a request; all work is left to the base page.
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
