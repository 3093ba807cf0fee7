/*
 * Builds the server-side control tree for the contract approval user control on top of the
 * QuatazaB2BContract base class. The first constructor call loads a shared string resource once
 * for the type. FrameworkInitialize then points the control at that resource and calls
 * __BuildControlTree, which adds a LanguageBagExtender, the panel ddd and line-break literals as
 * children. The panel's builder fills it with a resource-backed markup block, the read checkbox
 * and the approve button. Each builder stores its control in the matching base field and wires its
 * events to the base class handlers.
 */
namespace ASP {
    
    
    /// <summary>
    /// customization_quataza_b2b_controls_weberb2bcontract_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_quataza_b2b_controls_weberb2bcontract_ascx : global::QuatazaB2BContract {
        
        /// <summary>
        /// Shared by all instances: set once the first constructor has read the string resource, so
        /// later instances skip the read.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Resource data read once. FrameworkInitialize hands it to SetStringResourcePointer so
        /// that resource-based literals can be cut from it.
        /// </summary>
        private static object __stringResource;

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public customization_quataza_b2b_controls_weberb2bcontract_ascx() {
            // Set before the resource read, which is done through this instance.
            this.AppRelativeVirtualPath = "~/Customization/Quataza/B2B/Controls/QuatazaB2BContract.ascx";
            if ((global::ASP.customization_quataza_b2b_controls_weberb2bcontract_ascx.__initialized == false)) {
                global::ASP.customization_quataza_b2b_controls_weberb2bcontract_ascx.__stringResource = this.ReadStringResource();
                global::ASP.customization_quataza_b2b_controls_weberb2bcontract_ascx.__initialized = true;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlLangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            // Assigned to the base field so that the handlers in QuatazaB2BContract can reach
            // this control.
            base.LangBag = @__ctrl;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkAppCont() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            // Stored in the base field that chkAppContChanged reads.
            base.chkAppCont = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAppCont";
            // AutoPostBack makes each tick or untick post back at once, so the server-side handler
            // can enable or disable the approve button before the user clicks it.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Text = "Sözleşmeyi okudum.";
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkAppContChanged);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnApproveContract() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            // This base field is the one chkAppContChanged toggles.
            base.btnApproveContract = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnApproveContract";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin-left: 0px;");
            @__ctrl.Text = "Onaylıyorum";
            // Starts disabled; only chkAppContChanged turns it on, and only when the checkbox is
            // checked.
            @__ctrl.Enabled = false;
            @__ctrl.Click += new System.EventHandler(this.btnApproveContractClick);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel __BuildControlddd() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            base.ddd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddd";
            global::System.Web.UI.IParserAccessor @__parserAccessor = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Adds a block of 8745 characters, starting at offset 0 of the string resource set in
            // FrameworkInitialize, ahead of the checkbox.
            @__parserAccessor.AddParsedSubObject(base.CreateResourceBasedLiteralControl(0, 8745, false));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.__BuildControlchkAppCont();
            @__parserAccessor.AddParsedSubObject(@__ctrl1);
            // Closes the checkbox's table cell and opens the next one, so the button sits beside
            // the checkbox.
            @__parserAccessor.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td style=\"text-align: left; padding-left: 8px; padding-" +
                    "top: 6px;\">\r\n                "));
            global::System.Web.UI.WebControls.Button @__ctrl2 = this.__BuildControlbtnApproveContract();
            @__parserAccessor.AddParsedSubObject(@__ctrl2);
            // Closes the button's cell, the row and the table.
            @__parserAccessor.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.customization_quataza_b2b_controls_weberb2bcontract_ascx __ctrl) {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            global::System.Web.UI.LiteralControl @__ctrl2;
            global::System.Web.UI.WebControls.Panel @__ctrl3;
            global::System.Web.UI.LiteralControl @__ctrl4;
            // Children are added in this order, so the language bag comes before the panel in the
            // control collection and in the rendered output.
            @__ctrl1 = this.__BuildControlLangBag();
            global::System.Web.UI.IParserAccessor @__parserAccessor = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parserAccessor.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = new global::System.Web.UI.LiteralControl("\r\n");
            @__parserAccessor.AddParsedSubObject(@__ctrl2);
            @__ctrl3 = this.__BuildControlddd();
            @__parserAccessor.AddParsedSubObject(@__ctrl3);
            @__ctrl4 = new global::System.Web.UI.LiteralControl("\r\n");
            @__parserAccessor.AddParsedSubObject(@__ctrl4);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before __BuildControlTree, because the panel's first literal is read from
            // this resource at offset 0.
            this.SetStringResourcePointer(global::ASP.customization_quataza_b2b_controls_weberb2bcontract_ascx.__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
