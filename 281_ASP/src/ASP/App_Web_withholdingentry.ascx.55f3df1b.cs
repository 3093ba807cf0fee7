/*
 * Builds the child controls of the withholding entry control described by the markup at
 * ~/NUserControls/NPTemelSet/Common/WithholdingEntry.ascx and attaches them to an instance of the
 * class that holds its behavior. Each private builder creates one control and stores it in the
 * matching protected field of the base class, where the event and data code can reach it. Each
 * builder then sets the control's ID and its starting properties. The tree builder calls these
 * builders in markup order and places literal HTML fragments between them, so the order of its
 * calls is the render order. FrameworkInitialize runs the whole sequence once per instance, after
 * the base initialization.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// nusercontrols_nptemelset_common_withholdingentry_ascx class.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_common_withholdingentry_ascx : global::NUserControls_NPTemelSet_Common_WithholdingEntry {
        
        /// <summary>
        /// Process-wide flag shared by all instances. The first constructor call turns it on and it
        /// then stays true, so later constructions skip the assignment.
        /// </summary>
        static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_common_withholdingentry_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Common/WithholdingEntry.ascx";
            if ((global::ASP.nusercontrols_nptemelset_common_withholdingentry_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_common_withholdingentry_ascx.@__initialized = true;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControllangBagEx() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;

            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBagEx = @__ctrl;
            @__ctrl.ID = "langBagEx";

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbStopajRate() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;

            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbStopajRate = @__ctrl;
            // ApplyStyleSheetSkin applies the page's style sheet theme to the control now, before
            // the properties below are set, so values set afterwards take precedence over the
            // skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbStopajRate";
            @__ctrl.Text = "Stopaj Oranı";
            @__ctrl.UIPOPKey = "STRate";

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcneStopajRate() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;

            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneStopajRate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneStopajRate";
            @__ctrl.UIPOPKey = "STRate";
            @__ctrl.DataMode = global::Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
            @__ctrl.AutoPostBack = true;

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbStopajAmount() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;

            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbStopajAmount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbStopajAmount";
            @__ctrl.Text = "Stopaj Tutarı";

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcneStopajAmount() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;

            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneStopajAmount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneStopajAmount";
            @__ctrl.DataMode = global::Infragistics.WebUI.WebDataInput.NumericDataMode.Double;

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbStopajCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;

            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbStopajCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbStopajCode";
            @__ctrl.Text = "Stopaj Kodu";
            @__ctrl.UIPOPKey = "STCode";

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteStopajCode() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;

            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteStopajCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteStopajCode";
            @__ctrl.UIPOPKey = "STCode";
            @__ctrl.MaxLength = 35;

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbSSDFRate() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;

            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbSSDFRate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbSSDFRate";
            @__ctrl.Text = "SSDF Oranı";
            @__ctrl.UIPOPKey = "SFRate";

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcneSSDFRate() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;

            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneSSDFRate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneSSDFRate";
            @__ctrl.DataMode = global::Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
            @__ctrl.UIPOPKey = "SFRate";
            @__ctrl.AutoPostBack = true;

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbSSDFAmount() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;

            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbSSDFAmount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbSSDFAmount";
            @__ctrl.Text = "SSDF Tutarı";

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcneSSDFAmount() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;

            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneSSDFAmount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneSSDFAmount";
            @__ctrl.DataMode = global::Infragistics.WebUI.WebDataInput.NumericDataMode.Double;

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbSSDFCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;

            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbSSDFCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbSSDFCode";
            @__ctrl.Text = "SSDF Kodu";
            @__ctrl.UIPOPKey = "SFCode";

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteSSDFCode() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;

            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteSSDFCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteSSDFCode";
            @__ctrl.UIPOPKey = "SFCode";
            @__ctrl.MaxLength = 35;

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnCalculateStopaj() {
            global::System.Web.UI.WebControls.Button @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnCalculateStopaj = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCalculateStopaj";
            @__ctrl.Text = "Stopaj Hesapla";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // With CausesValidation off, a click posts back without running the page's validators,
            // so a recalculation is not blocked by invalid fields elsewhere.
            @__ctrl.CausesValidation = false;

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_common_withholdingentry_ascx @__ctrl) {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            global::System.Web.UI.IParserAccessor @__parser;
            global::System.Web.UI.LiteralControl @__ctrl2;
            global::Dorlevel.WEB.UI.RCLabel @__ctrl3;
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl4;
            global::Dorlevel.WEB.UI.RCLabel @__ctrl5;
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl6;
            global::Dorlevel.WEB.UI.RCLabel @__ctrl7;
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl8;
            global::Dorlevel.WEB.UI.RCLabel @__ctrl9;
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl10;
            global::Dorlevel.WEB.UI.RCLabel @__ctrl11;
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl12;
            global::Dorlevel.WEB.UI.RCLabel @__ctrl13;
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl14;
            global::System.Web.UI.WebControls.Button @__ctrl15;
            
            #line 1 "~/NUserControls/NPTemelSet/Common/WithholdingEntry.ascx"

            // The language bag extender is added before any HTML, so it is the first child.
            @__ctrl1 = this.@__BuildControllangBagEx();
            // The parser accessor is this same instance, passed in by FrameworkInitialize, so
            // every child goes into its own collection.
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = new global::System.Web.UI.LiteralControl();
            // Opens the outer container and the first box, leaving the label div open for the
            // caption added next.
            @__ctrl2.Text = "\r\n<div class=\"spanContainer\">\r\n    <div class=\"spanBox\">\r\n        <div class=\"in" +
                "putLabel\">\r\n            ";
            @__parser.AddParsedSubObject(@__ctrl2);

            #line default
            #line hidden

            @__ctrl3 = this.@__BuildControlrclbStopajRate();
            
            #line 6 "~/NUserControls/NPTemelSet/Common/WithholdingEntry.ascx"
             @__parser.AddParsedSubObject(@__ctrl3);

            #line default
            #line hidden
            @__ctrl2 = new global::System.Web.UI.LiteralControl();
            // Closes the label div and opens the input div for the matching editor. The same
            // fragment separates every caption from its editor.
            @__ctrl2.Text = "\r\n        </div>\r\n        <div class=\"inputContainer\">\r\n            ";
            
            #line 8 "~/NUserControls/NPTemelSet/Common/WithholdingEntry.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);

            #line default
            #line hidden

            @__ctrl4 = this.@__BuildControlrcneStopajRate();
            
            #line 9 "~/NUserControls/NPTemelSet/Common/WithholdingEntry.ascx"
             @__parser.AddParsedSubObject(@__ctrl4);

            #line default
            #line hidden
            @__ctrl2 = new global::System.Web.UI.LiteralControl();
            // Closes the input div and its box, then opens the next box and its label div. This
            // fragment recurs between each pair of fields.
            @__ctrl2.Text = "\r\n        </div>\r\n    </div>\r\n    <div class=\"spanBox\">\r\n        <div class=\"in" +
                "putLabel\">\r\n            ";
            
            #line 13 "~/NUserControls/NPTemelSet/Common/WithholdingEntry.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);

            #line default
            #line hidden

            @__ctrl5 = this.@__BuildControlrclbStopajAmount();
            
            #line 14 "~/NUserControls/NPTemelSet/Common/WithholdingEntry.ascx"
             @__parser.AddParsedSubObject(@__ctrl5);

            #line default
            #line hidden
            @__ctrl2 = new global::System.Web.UI.LiteralControl();
            @__ctrl2.Text = "\r\n        </div>\r\n        <div class=\"inputContainer\">\r\n            ";
            
            #line 16 "~/NUserControls/NPTemelSet/Common/WithholdingEntry.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);

            #line default
            #line hidden

            @__ctrl6 = this.@__BuildControlrcneStopajAmount();
            
            #line 17 "~/NUserControls/NPTemelSet/Common/WithholdingEntry.ascx"
             @__parser.AddParsedSubObject(@__ctrl6);

            #line default
            #line hidden
            @__ctrl2 = new global::System.Web.UI.LiteralControl();
            @__ctrl2.Text = "\r\n        </div>\r\n    </div>\r\n    <div class=\"spanBox\">\r\n        <div class=\"in" +
                "putLabel\">\r\n            ";
            
            #line 21 "~/NUserControls/NPTemelSet/Common/WithholdingEntry.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);

            #line default
            #line hidden

            @__ctrl7 = this.@__BuildControlrclbStopajCode();
            
            #line 22 "~/NUserControls/NPTemelSet/Common/WithholdingEntry.ascx"
             @__parser.AddParsedSubObject(@__ctrl7);

            #line default
            #line hidden
            @__ctrl2 = new global::System.Web.UI.LiteralControl();
            @__ctrl2.Text = "\r\n        </div>\r\n        <div class=\"inputContainer\">\r\n            ";
            
            #line 24 "~/NUserControls/NPTemelSet/Common/WithholdingEntry.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);

            #line default
            #line hidden

            @__ctrl8 = this.@__BuildControlrcteStopajCode();
            
            #line 25 "~/NUserControls/NPTemelSet/Common/WithholdingEntry.ascx"
             @__parser.AddParsedSubObject(@__ctrl8);

            #line default
            #line hidden
            @__ctrl2 = new global::System.Web.UI.LiteralControl();
            @__ctrl2.Text = "\r\n        </div>\r\n    </div>\r\n    <div class=\"spanBox\">\r\n        <div class=\"in" +
                "putLabel\">\r\n            ";
            
            #line 29 "~/NUserControls/NPTemelSet/Common/WithholdingEntry.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);

            #line default
            #line hidden

            @__ctrl9 = this.@__BuildControlrclbSSDFRate();
            
            #line 30 "~/NUserControls/NPTemelSet/Common/WithholdingEntry.ascx"
             @__parser.AddParsedSubObject(@__ctrl9);

            #line default
            #line hidden
            @__ctrl2 = new global::System.Web.UI.LiteralControl();
            @__ctrl2.Text = "\r\n        </div>\r\n        <div class=\"inputContainer\">\r\n            ";
            
            #line 32 "~/NUserControls/NPTemelSet/Common/WithholdingEntry.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);

            #line default
            #line hidden

            @__ctrl10 = this.@__BuildControlrcneSSDFRate();
            
            #line 33 "~/NUserControls/NPTemelSet/Common/WithholdingEntry.ascx"
             @__parser.AddParsedSubObject(@__ctrl10);

            #line default
            #line hidden
            @__ctrl2 = new global::System.Web.UI.LiteralControl();
            @__ctrl2.Text = "\r\n        </div>\r\n    </div>\r\n    <div class=\"spanBox\">\r\n        <div class=\"in" +
                "putLabel\">\r\n            ";
            
            #line 37 "~/NUserControls/NPTemelSet/Common/WithholdingEntry.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);

            #line default
            #line hidden

            @__ctrl11 = this.@__BuildControlrclbSSDFAmount();
            
            #line 38 "~/NUserControls/NPTemelSet/Common/WithholdingEntry.ascx"
             @__parser.AddParsedSubObject(@__ctrl11);

            #line default
            #line hidden
            @__ctrl2 = new global::System.Web.UI.LiteralControl();
            @__ctrl2.Text = "\r\n        </div>\r\n        <div class=\"inputContainer\">\r\n            ";
            
            #line 40 "~/NUserControls/NPTemelSet/Common/WithholdingEntry.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);

            #line default
            #line hidden

            @__ctrl12 = this.@__BuildControlrcneSSDFAmount();
            
            #line 41 "~/NUserControls/NPTemelSet/Common/WithholdingEntry.ascx"
             @__parser.AddParsedSubObject(@__ctrl12);

            #line default
            #line hidden
            @__ctrl2 = new global::System.Web.UI.LiteralControl();
            @__ctrl2.Text = "\r\n        </div>\r\n    </div>\r\n    <div class=\"spanBox\">\r\n        <div class=\"in" +
                "putLabel\">\r\n            ";
            
            #line 45 "~/NUserControls/NPTemelSet/Common/WithholdingEntry.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);

            #line default
            #line hidden

            @__ctrl13 = this.@__BuildControlrclbSSDFCode();
            
            #line 46 "~/NUserControls/NPTemelSet/Common/WithholdingEntry.ascx"
             @__parser.AddParsedSubObject(@__ctrl13);

            #line default
            #line hidden
            @__ctrl2 = new global::System.Web.UI.LiteralControl();
            @__ctrl2.Text = "\r\n        </div>\r\n        <div class=\"inputContainer\">\r\n            ";
            
            #line 48 "~/NUserControls/NPTemelSet/Common/WithholdingEntry.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);

            #line default
            #line hidden

            @__ctrl14 = this.@__BuildControlrcteSSDFCode();
            
            #line 49 "~/NUserControls/NPTemelSet/Common/WithholdingEntry.ascx"
             @__parser.AddParsedSubObject(@__ctrl14);

            #line default
            #line hidden
            @__ctrl2 = new global::System.Web.UI.LiteralControl();
            // The last box has no label div; it opens an input div with a top margin for the
            // button.
            @__ctrl2.Text = "\r\n        </div>\r\n    </div>\r\n    <div class=\"spanBox\">       \r\n        <di" +
                "v class=\"inputContainer\" style=\"margin-top:10px\">\r\n            ";
            
            #line 53 "~/NUserControls/NPTemelSet/Common/WithholdingEntry.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);

            #line default
            #line hidden

            @__ctrl15 = this.@__BuildControlbtnCalculateStopaj();
            
            #line 54 "~/NUserControls/NPTemelSet/Common/WithholdingEntry.ascx"
             @__parser.AddParsedSubObject(@__ctrl15);

            #line default
            #line hidden
            @__ctrl2 = new global::System.Web.UI.LiteralControl();
            // Closes the button's input div, its box and the outer container, which balances every
            // div opened above.
            @__ctrl2.Text = "\r\n        </div>\r\n    </div>\r\n</div>\r\n";
            @__parser.AddParsedSubObject(@__ctrl2);

            #line 56 "~/NUserControls/NPTemelSet/Common/WithholdingEntry.ascx"
                
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            @__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
