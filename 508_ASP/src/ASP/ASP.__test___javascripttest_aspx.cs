/*
 * Builds the control tree for the JavaScript test page and serves it as an HTTP handler on top of
 * the code-behind class. The constructor fills three static fields once per application domain: a
 * flag, the page's string resource and its wrapped list of file dependencies. FrameworkInitialize
 * points the page at that resource and runs __BuildControlTree. That method selects Main.master
 * and registers __BuildControlContent1 as the template for the "mc" content area, and
 * FrameworkInitialize then attaches the dependencies. When the template is instantiated,
 * __BuildControlContent1 calls each per-control builder in markup order. Each builder stores its
 * control in the matching protected field, which is how the code-behind reaches it.
 */
using System;

namespace ASP {

    
    /// <summary>
    /// Handler type for the page. It inherits the code-behind class, so the fields assigned by the
    /// builders below are the same fields that OnPreRender reads.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class __test___javascripttest_aspx : global::__test__JavaScriptTest, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once the first constructor run has filled the other two static fields, so later
        /// instances reuse them instead of reading the resource and rebuilding the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource read on first construction. FrameworkInitialize hands it to
        /// SetStringResourcePointer so that CreateResourceBasedLiteralControl can cut large literal
        /// markup out of it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the 18 dependency paths, shared by all instances and attached to each
        /// page in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the virtual path on every instance, but only an instance that sees the flag false
        /// reads the resource and builds the dependency list. The flag is assigned last, after both
        /// static fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public __test___javascripttest_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/__test__/JavaScriptTest.aspx";
            if ((global::ASP.__test___javascripttest_aspx.@__initialized == false)) {
                global::ASP.__test___javascripttest_aspx.@__stringResource = this.ReadStringResource();
                // The array size must match the 18 assignments that follow. It lists the page, its
                // code file, the three master pages and the user controls with their code files.
                dependencies = new string[18];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/__test__/JavaScriptTest.aspx.cs";
                dependencies[3] = "~/NMasterPages/Header.master";
                dependencies[4] = "~/NUserControls/footer.ascx.cs";
                dependencies[5] = "~/NMasterPages/Basic.master.cs";
                dependencies[6] = "~/NMasterPages/Main.master.cs";
                dependencies[7] = "~/NMasterPages/Header.master.cs";
                dependencies[8] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[9] = "~/NUserControls/footer.ascx";
                dependencies[10] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[11] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[12] = "~/__test__/JavaScriptTest.aspx";
                dependencies[13] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[14] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[15] = "~/NUserControls/ImageHeader.ascx";
                dependencies[16] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[17] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                // The wrapped list is stored rather than the raw array, because
                // FrameworkInitialize passes this stored form to AddWrappedFileDependencies.
                global::ASP.__test___javascripttest_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.__test___javascripttest_aspx.@__initialized = true;
            }

            // Runs on every construction, outside the one-time block, so each instance sets the
            // server's script timeout. ScriptTimeout is measured in seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates cb1 and assigns the inherited field first, so OnPreRender finds it later. The
        /// skin is applied before ID and other properties are set, so values set in a builder win
        /// over stylesheet-theme values. The remaining builders follow the same pattern.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlcb1() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.cb1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cb1";
            return @__ctrl;
        }
        
        /// <summary>
        /// OnPreRender derives a client element id from this control's ClientID by prefixing
        /// "igtxt", and that element is enabled or disabled by the cb1 click script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlte1() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.te1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "te1";
            return @__ctrl;
        }
        
        /// <summary>
        /// First radio item. At index 0 it renders with the id suffix "_0", which the script added
        /// in OnPreRender reads.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control3() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = "[Yok]";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second item. Its value 8 does not follow list position, so code reading the selection
        /// must use Value rather than the index.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control4() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "8";
            @__ctrl.Text = "[Alış]";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third item, with value 2 at index 2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control5() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            @__ctrl.Text = "[Satış]";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the collection passed in, which is the radio list's own Items, in the fixed order
        /// 0, 8, 2. Nothing is returned because the items are added in place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctl3;
            global::System.Web.UI.WebControls.ListItem @__ctl4;
            global::System.Web.UI.WebControls.ListItem @__ctl5;
            @__ctl3 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctl3);
            @__ctl4 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctl4);
            @__ctl5 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctl5);
        }
        
        /// <summary>
        /// Builds the radio list with a one-pixel solid border and cell padding 5, then passes its
        /// Items collection to __BuildControl__control2 to add the three options.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildControlrcrblSpecialExpenditureTax() {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rcrblSpecialExpenditureTax = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcrblSpecialExpenditureTax";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 5;
            this.@__BuildControl__control2(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Numeric editor limited to two decimal places.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcneSpecialExpenditureTaxVal() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneSpecialExpenditureTaxVal = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneSpecialExpenditureTaxVal";
            @__ctrl.Decimal = 2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox with DataField and UIPOPKey set to the literal values here, plus a one-pixel
        /// solid border.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrccbConfigure() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rccbConfigure = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rccbConfigure";
            @__ctrl.DataField = "YAPILANDIR";
            @__ctrl.UIPOPKey = "Configure";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Button with no click handler attached in this page. Its default submit behaviour posts
        /// the form back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControldopostback() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.dopostback = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dopostback";
            return @__ctrl;
        }
        
        /// <summary>
        /// Required-field validator that names aspte by server ID. ControlToValidate is resolved
        /// within the naming container, and both controls sit in the same content template. The cb1
        /// click script enables or disables this validator on the client.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlrf() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.rf = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rf";
            @__ctrl.ControlToValidate = "aspte";
            @__ctrl.Text = "aspte";
            return @__ctrl;
        }
        
        /// <summary>
        /// aspte starts disabled. The validator above still targets it, and the lnkgetvalid click
        /// shows that validator and then disables it on the client.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlaspte() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.aspte = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "aspte";
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Anchor with href "#", so a click stays on the page while the onclick added in
        /// OnPreRender runs. Its visible text is a single literal child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor @__BuildControllnkgetvalid() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.lnkgetvalid = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.HRef = "#";
            @__ctrl.ID = "lnkgetvalid";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("get validator"));
            return @__ctrl;
        }
        
        /// <summary>
        /// onclick and codeids are set through IAttributeAccessor, so both render as plain HTML
        /// attributes. The onclick reads this.js and splits it on semicolons, while codeids holds
        /// three semicolon-separated entries.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlA1() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.A1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.HRef = "#";
            @__ctrl.ID = "A1";
            global::System.Web.UI.IAttributeAccessor @__attrParser = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrParser.SetAttribute("onclick", "alert(this.js.split(\';\'));");
            @__attrParser.SetAttribute("codeids", "ffrr;gttf;fff");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("do js"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box checked by cvTextBox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbCustomValidator() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbCustomValidator = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbCustomValidator";
            return @__ctrl;
        }
        
        /// <summary>
        /// Custom validator whose client check is DoCustomValidation. OnPreRender registers that
        /// function as a script block, so the validator and that registration must keep the same
        /// function name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator @__BuildControlcvTextBox() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            this.cvTextBox = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cvTextBox";
            @__ctrl.ControlToValidate = "tbCustomValidator";
            @__ctrl.ClientValidationFunction = "DoCustomValidation";
            @__ctrl.Text = "ddd";
            return @__ctrl;
        }
        
        /// <summary>
        /// Numeric editor in double data mode with two decimals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlddd() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.ddd = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddd";
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
            @__ctrl.Decimal = 2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Mask editor. OnPreRender overwrites its Value with a fixed string on every request,
        /// replacing any posted value before rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCMaskEdit @__BuildControlmaskedit() {
            global::Dorlevel.WEB.UI.Editors.RCMaskEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCMaskEdit();
            this.maskedit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "maskedit";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrctextedit() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctextedit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctextedit";
            return @__ctrl;
        }
        
        /// <summary>
        /// Populates the content area. Each control is added right after the literal whitespace or
        /// markup that precedes it in the page source, so the order of these calls is the rendered
        /// order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctl2;
            @__ctl2 = this.@__BuildControlcb1();
            @__parser.AddParsedSubObject(@__ctl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctl3;
            @__ctl3 = this.@__BuildControlte1();
            @__parser.AddParsedSubObject(@__ctl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctl4;
            @__ctl4 = this.@__BuildControlrcrblSpecialExpenditureTax();
            @__parser.AddParsedSubObject(@__ctl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctl5;
            @__ctl5 = this.@__BuildControlrcneSpecialExpenditureTaxVal();
            @__parser.AddParsedSubObject(@__ctl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctl6;
            @__ctl6 = this.@__BuildControlrccbConfigure();
            @__parser.AddParsedSubObject(@__ctl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.Button @__ctl7;
            @__ctl7 = this.@__BuildControldopostback();
            @__parser.AddParsedSubObject(@__ctl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctl8;
            @__ctl8 = this.@__BuildControlrf();
            @__parser.AddParsedSubObject(@__ctl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.TextBox @__ctl9;
            @__ctl9 = this.@__BuildControlaspte();
            @__parser.AddParsedSubObject(@__ctl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctl10;
            @__ctl10 = this.@__BuildControllnkgetvalid();
            @__parser.AddParsedSubObject(@__ctl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" "));
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctl11;
            @__ctl11 = this.@__BuildControlA1();
            @__parser.AddParsedSubObject(@__ctl11);
            // Takes 5137 characters starting at offset 0 of the string resource set in
            // FrameworkInitialize. This is the markup between A1 and tbCustomValidator, held in
            // the resource instead of an inline literal.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 5137, true));
            global::System.Web.UI.WebControls.TextBox @__ctl12;
            @__ctl12 = this.@__BuildControltbCustomValidator();
            @__parser.AddParsedSubObject(@__ctl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.CustomValidator @__ctl13;
            @__ctl13 = this.@__BuildControlcvTextBox();
            @__parser.AddParsedSubObject(@__ctl13);
            // Plain HTML line breaks and a rule, passed through as literal text between the
            // validator and the numeric editor.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <br />\r\n    <br />\r\n    <hr />\r\n    "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctl14;
            @__ctl14 = this.@__BuildControlddd();
            @__parser.AddParsedSubObject(@__ctl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <br />\r\n    Mask Edit:\r\n    "));
            global::Dorlevel.WEB.UI.Editors.RCMaskEdit @__ctl15;
            @__ctl15 = this.@__BuildControlmaskedit();
            @__parser.AddParsedSubObject(@__ctl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    TextEdit\r\n    "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctl16;
            @__ctl16 = this.@__BuildControlrctextedit();
            @__parser.AddParsedSubObject(@__ctl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Sets an empty title and the master page, runs InitializeCulture, then registers Content1
        /// under the placeholder ID "mc". The content controls are built only when that template is
        /// instantiated, not during this call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.__test___javascripttest_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            this.InitializeCulture();
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// The resource pointer is set before the tree is built so resource-based literals can read
        /// from it. The dependencies are then attached, and ValidateInput makes later reads of
        /// form, query string and cookie values go through request validation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.__test___javascripttest_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.__test___javascripttest_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed constant, the same for every instance. The page framework uses this
        /// value to tie view state to this page type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -138892235;
        }
        
        /// <summary>
        /// Delegates straight to the base page lifecycle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
