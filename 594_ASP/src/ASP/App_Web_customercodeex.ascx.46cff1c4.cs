/*
 * Builds the concrete customer code user control for the markup at
 * "~/NUserControls/NPTemelSet/RQ/CustomerCodeEx.ascx" on top of the code-behind class.
 * FrameworkInitialize calls __BuildControlTree, which adds literal table markup and the builder
 * results in markup order: the label cell, which builds lblCustomerCode inside it, then
 * txtCustomerCode, then lblMessage. Each builder stores its new control in the matching inherited
 * protected field before returning it. The code-behind can therefore use those fields only after
 * initialization has run. The text box builder also attaches its lookup-filter and value-change
 * events to handlers declared in the code-behind.
 */
#pragma warning disable 1591

namespace ASP {
    /// <summary>
    ///nusercontrols_nptemelset_rq_customercodeex_ascx 
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_rq_customercodeex_ascx : global::NUserControls_NPTemelSet_RQ_Reports_CustomerCodeEx {

        /// <summary>
        /// Static flag shared by all instances: the first constructor call sets it to true and
        /// nothing shown resets it.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        ///nusercontrols_nptemelset_rq_customercodeex_ascx 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_rq_customercodeex_ascx() {
            // Ties each instance to its markup path, against which the control resolves relative
            // virtual paths.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/RQ/CustomerCodeEx.ascx";
            if ((global::ASP.nusercontrols_nptemelset_rq_customercodeex_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_rq_customercodeex_ascx.@__initialized = true;
            }
        }

        /// <summary>
        ///__BuildControllblCustomerCode 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblCustomerCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblCustomerCode = @__ctrl;
            // The page's stylesheet-theme skin is applied before the ID and Text assignments, so
            // the explicit values below override anything the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCustomerCode";
            // The literal "tCustomerCode" stays as the caption unless DoAddManualLanguageResource
            // binds a language resource to Text, which it does only when the label has no
            // UIPOPKey.
            @__ctrl.Text = "tCustomerCode";
            return @__ctrl;
        }

        /// <summary>
        ///__BuildControllabelColumn 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControllabelColumn() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.labelColumn = @__ctrl;
            @__ctrl.ID = "labelColumn";
            // Children added through AddParsedSubObject go into the cell's Controls in call order,
            // so the whitespace literals surround the label exactly as in the markup.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControllblCustomerCode();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }

        /// <summary>
        ///__BuildControltxtCustomerCode 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxtCustomerCode() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtCustomerCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCustomerCode";
            // Default key; the code-behind UIPOPKey setter can later replace it and copies the
            // same value to the caption label.
            @__ctrl.UIPOPKey = "CustomerCode";
            // Both handlers live in the code-behind; ValueChange drives the customer name lookup
            // and the propagation of the code.
            @__ctrl.OnLookUpFilter += new Dorlevel.WEB.UI.Common.LookUpFilterEventType(this.txtCustomerCode_OnLookUpFilter);
            @__ctrl.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(this.txtCustomerCode_ValueChange);
            return @__ctrl;
        }

        /// <summary>
        ///__BuildControllblMessage 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblMessage() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblMessage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMessage";
            // Starts hidden; ShowMessage makes it visible again when a warning or customer name is
            // shown.
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        ///__BuildControlTree 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_rq_customercodeex_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Opening table markup, split over two concatenated literals; the matching closing
            // tags come in the last literal of this method.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r\n    <tr>\r\n   " +
                        "     "));
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControllabelColumn();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <td style=\"vertical-align:middle;\">\r\n            "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl2;
            __ctrl2 = this.__BuildControltxtCustomerCode();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            &nbsp;\r\n            "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl3;
            __ctrl3 = this.__BuildControllblMessage();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }

        /// <summary>
        ///FrameworkInitialize 
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, and only then is the child tree built on this
            // instance, filling the fields that the load and event handlers rely on.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
