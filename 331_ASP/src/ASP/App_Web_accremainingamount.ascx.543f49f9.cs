/*
 * Builds the concrete customer remaining-amount control. It subclasses the code-behind class,
 * creates each child control, fills the protected fields declared there, and lays the controls out
 * in a one-row, four-cell HTML table. FrameworkInitialize drives the build by calling
 * __BuildControlTree, which runs each builder in page order and adds literal markup between the
 * controls. The factory class at the end creates instances without reflection. Warning 1591, for
 * missing XML comments on visible members, is off for the whole file and restored at its end.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// The base class declares the fields that the builder methods assign (LangBag, hfAccountCode
    /// and the four info displays), and it holds the data logic that reads them.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_customer_accremainingamount_ascx : global::NUserControls_NPTemelSet_Customer_AccRemainingAmount {
        
        /// <summary>
        /// The flag is static, so all instances share it. The constructor sets it to true on the
        /// first construction, and nothing else here reads it.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_customer_accremainingamount_ascx()  {
            // This is the app-relative path of the markup the control stands for. It is set in the
            // constructor, before FrameworkInitialize builds any control tree.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Customer/AccRemainingAmount.ascx";
            if ((global::ASP.nusercontrols_nptemelset_customer_accremainingamount_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_customer_accremainingamount_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates the language bag and stores it in the LangBag field before returning, so
        /// base-class code can reach it. It also gives the bag a fixed ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag = @__ctrl;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        /// <summary>
        /// The hidden field carries the account code across postbacks, and the base class reads and
        /// writes it through its AccountCode property. Its ID must stay stable so the posted value
        /// maps back to this control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhfAccountCode() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hfAccountCode = @__ctrl;
            @__ctrl.ID = "hfAccountCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// All four info-display builders follow one pattern: create the control, assign the field,
        /// attach it to the current Page, then set the ID, styles and horizontal layout. The debit,
        /// credit and balance displays use a 100px value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_npcommon_infodisplay_ascx @__BuildControlucDebitTotal() {
            global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_npcommon_infodisplay_ascx();
            this.ucDebitTotal = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucDebitTotal";
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).CaptionStyle = "width: 100px; padding: 3px";
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).ValueStyle = "width: 100px; padding: 3px; text-align: right";
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_npcommon_infodisplay_ascx @__BuildControlucCreditTotal() {
            global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_npcommon_infodisplay_ascx();
            this.ucCreditTotal = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucCreditTotal";
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).CaptionStyle = "width: 100px; padding: 3px";
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).ValueStyle = "width: 100px; padding: 3px; text-align: right";
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_npcommon_infodisplay_ascx @__BuildControlucBalance() {
            global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_npcommon_infodisplay_ascx();
            this.ucBalance = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucBalance";
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).CaptionStyle = "width: 100px; padding: 3px";
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).ValueStyle = "width: 100px; padding: 3px; text-align: right";
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_npcommon_infodisplay_ascx @__BuildControlucTotalPoint() {
            global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_npcommon_infodisplay_ascx();
            this.ucTotalPoint = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucTotalPoint";
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).CaptionStyle = "width: 100px; padding: 3px";
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).ValueStyle = "width: 60px; padding: 3px; text-align: right";
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
            return @__ctrl;
        }
        
        /// <summary>
        /// Children are added in document order, and the order of the AddParsedSubObject calls is
        /// the render order, so moving a call moves the control in the output. The literals open
        /// the table before the debit display, separate each cell, and close the table after the
        /// point display. As a result the four displays sit side by side in one row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_customer_accremainingamount_ascx @__ctrl) {
            // View state stays enabled because the base class keeps its caption texts in
            // ViewState.
            @__ctrl.EnableViewState = true;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            // The language bag and the hidden field are added before the table, outside its
            // markup.
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControlLangBag();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            System.Web.UI.WebControls.HiddenField @__ctrl2 = this.@__BuildControlhfAccountCode();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table cellspacing=\"0\" cellpadding=\"0\">\r\n    <tr>\r\n        <td style=\"padding-r" +
                    "ight: 3px;\">\r\n            "));
            
            global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl3 = this.@__BuildControlucDebitTotal();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td style=\"padding-right: 3px;\">\r\n            "));
            
            global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl4 = this.@__BuildControlucCreditTotal();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td style=\"padding-right: 3px;\">\r\n            "));
            
            global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl5 = this.@__BuildControlucBalance();
            @__parser.AddParsedSubObject(@__ctrl5);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td style=\"padding-right: 3px;\">\r\n            "));
            
            global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl6 = this.@__BuildControlucTotalPoint();
            @__parser.AddParsedSubObject(@__ctrl6);
            
            // Closes the row and the table that were opened before the debit display.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        /// <summary>
        /// Runs the base initialization first, then builds the whole tree on this instance, so
        /// every child field is set before later lifecycle steps of the base class use it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    /// FastObjectFactory class.
    /// </summary>
    /// <remarks>
    /// This class is used to instantiate objects without using reflection.  This helps when
    /// instantiating pages and controls.
    /// </remarks>
    internal class FastObjectFactory_app_web_accremainingamount_ascx_543f49f9 {
        
        /// <summary>
        /// The constructor is private, so the class cannot be instantiated from outside; it only
        /// serves its static method.
        /// </summary>
        private FastObjectFactory_app_web_accremainingamount_ascx_543f49f9() {
        }
        
        /// <summary>
        /// Creates an instance of the ASP.nusercontrols_nptemelset_customer_accremainingamount_ascx class.
        /// </summary>
        private static object Create_ASP_nusercontrols_nptemelset_customer_accremainingamount_ascx() {
            // Constructs the control directly, without reflection, and returns a new instance on
            // each call.
            return new ASP.nusercontrols_nptemelset_customer_accremainingamount_ascx();
        }
    }
}
#pragma warning restore 1591
