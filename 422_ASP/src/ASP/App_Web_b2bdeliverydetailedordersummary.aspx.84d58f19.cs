/*
 * Builds the control tree of a report filter page that runs inside the Filtering.master layout.
 * The constructor fills two static fields once per app domain with the list of master,
 * user-control and page files the page depends on. FrameworkInitialize then runs
 * __BuildControlTree, which sets the master page and registers five content templates, attaches
 * that dependency list, and turns on request input validation. When the master instantiates the
 * first template, __BuildControlContent1 calls one __BuildControl method per control and lays the
 * results out as a table of label, lower-bound and upper-bound cells, while the other four
 * templates each add a single line break. A small factory class in a second namespace returns new
 * instances of the page.
 */
namespace ASP {
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Editors;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Page handler for the B2BDeliveryDetailedOrderSummary.aspx path. It derives from
    /// NPTemelSet_B2B_Reports_B2BDeliveryDetailedOrderSummary and also implements IHttpHandler, so
    /// the runtime can pass requests to it directly. The members its builders assign, such as
    /// rcLangBag and BaseOrder, are not declared in this class and so come from its base chain.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_b2b_reports_b2bdeliverydetailedordersummary_aspx : global::NPTemelSet_B2B_Reports_B2BDeliveryDetailedOrderSummary, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true after the first constructor call has filled __fileDependencies. Because it
        /// is static, the flag is shared by every instance in the app domain, so later instances
        /// skip rebuilding the dependency list.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the 30 dependency paths in the wrapped form returned by
        /// GetWrappedFileDependencies, typed as object. FrameworkInitialize passes it to
        /// AddWrappedFileDependencies for every page instance.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Sets the app-relative path, builds the shared dependency list on first use, and sets
        /// Server.ScriptTimeout to 30,000,000 seconds on every construction. It runs before
        /// FrameworkInitialize, which is why __fileDependencies is already filled when that method
        /// reads it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_b2b_reports_b2bdeliverydetailedordersummary_aspx() {
            string[] dependencies;
            ((System.Web.UI.TemplateControl)(this)).AppRelativeVirtualPath = "~/NPTemelSet/B2B/Reports/B2BDeliveryDetailedOrderSummary.aspx";
            // Guards the block so the array below is built once per app domain rather than once
            // per request. Every instance after the first goes straight to the timeout assignment.
            if ((ASP.nptemelset_b2b_reports_b2bdeliverydetailedordersummary_aspx.__initialized == false)) {
                // The size must equal the highest index plus one: 30 slots for indices 0 to 29.
                // Adding a path means raising this number as well.
                dependencies = new string[30];
                // Entries mix markup files with their .cs files. For example, Filtering.master is
                // at index 17 and Filtering.master.cs at index 8, and this page's own .aspx and
                // .aspx.cs are at indices 3 and 23.
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NUserControls/NPTemelSet/B2B/Reports/B2BBaseOrder.ascx";
                dependencies[2] = "~/NMasterPages/Basic.master";
                dependencies[3] = "~/NPTemelSet/B2B/Reports/B2BDeliveryDetailedOrderSummary.aspx";
                dependencies[4] = "~/NUserControls/OrderBy/OrderUserControl.ascx.cs";
                dependencies[5] = "~/NUserControls/Filter/FilterUserControl.ascx.cs";
                dependencies[6] = "~/NMasterPages/Header.master";
                dependencies[7] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[8] = "~/NMasterPages/Filtering.master.cs";
                dependencies[9] = "~/NUserControls/footer.ascx.cs";
                dependencies[10] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[11] = "~/NMasterPages/Basic.master.cs";
                dependencies[12] = "~/NMasterPages/Main.master.cs";
                dependencies[13] = "~/NUserControls/OrderBy/OrderUserControl.ascx";
                dependencies[14] = "~/NUserControls/NPTemelSet/B2B/Reports/B2BBaseOrder.ascx.cs";
                dependencies[15] = "~/NUserControls/ShowMessage.ascx";
                dependencies[16] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[17] = "~/NMasterPages/Filtering.master";
                dependencies[18] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[19] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[20] = "~/NUserControls/Filter/FilterUserControl.ascx";
                dependencies[21] = "~/NUserControls/footer.ascx";
                dependencies[22] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[23] = "~/NPTemelSet/B2B/Reports/B2BDeliveryDetailedOrderSummary.aspx.cs";
                dependencies[24] = "~/NUserControls/NPTemelSet/B2B/Reports/CustomerCode.ascx.cs";
                dependencies[25] = "~/NUserControls/ImageHeader.ascx";
                dependencies[26] = "~/NUserControls/NPTemelSet/B2B/Reports/CustomerCode.ascx";
                dependencies[27] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[28] = "~/NMasterPages/Header.master.cs";
                dependencies[29] = "~/NUserControls/ShowMessage.ascx.cs";
                // Converts the path list into the wrapped form before storing it. __initialized is
                // set only after this call returns, so if the call throws, the next instance tries
                // again.
                ASP.nptemelset_b2b_reports_b2bdeliverydetailedordersummary_aspx.__fileDependencies = ((object)(this.GetWrappedFileDependencies(dependencies)));
                ASP.nptemelset_b2b_reports_b2bdeliverydetailedordersummary_aspx.__initialized = true;
            }
            ((System.Web.UI.Page)(this)).Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the LanguageBagExtender, stores it in rcLangBag and ties it to this page through
        /// TemplateControl. Unlike the label and editor builders, it does not call
        /// ApplyStyleSheetSkin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender __BuildControlrcLangBag() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.rcLangBag = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "rcLangBag";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the BaseOrder user control, which fills the first table row across all three
        /// columns. InitializeAsUserControl binds the control to this page before its ID is
        /// assigned, as the CustomerCode builders also do.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.nusercontrols_nptemelset_b2b_reports_b2bbaseorder_ascx __BuildControlBaseOrder() {
            ASP.nusercontrols_nptemelset_b2b_reports_b2bbaseorder_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_b2b_reports_b2bbaseorder_ascx();
            this.BaseOrder = @__ctrl;
            @__ctrl.InitializeAsUserControl(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "BaseOrder";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label of the order-number row. It shares the UIPOPKey "OrderNoLowerBound" with
        /// rctxtOrderNoLowerBound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclblOrderNo() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblOrderNo = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            // ApplyStyleSheetSkin runs before ID and UIPOPKey are set. Properties assigned after
            // it override any values the page's stylesheet skin supplies, so the explicit settings
            // in each builder take precedence over the theme.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rclblOrderNo";
            @__ctrl.UIPOPKey = "OrderNoLowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Lower-bound order-number box. Its DataField is "FATIRS_NO", the same value as the
        /// upper-bound box, so the two editors differ only in ID, member and UIPOPKey.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtOrderNoLowerBound() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtOrderNoLowerBound = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rctxtOrderNoLowerBound";
            @__ctrl.DataField = "FATIRS_NO";
            @__ctrl.UIPOPKey = "OrderNoLowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Upper-bound counterpart of rctxtOrderNoLowerBound, placed in the third cell of the
        /// order-number row under the key "OrderNoUpperBound".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtOrderNoUpperBound() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtOrderNoUpperBound = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rctxtOrderNoUpperBound";
            @__ctrl.DataField = "FATIRS_NO";
            @__ctrl.UIPOPKey = "OrderNoUpperBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Customer-code row label. Its key "CustomerCodeLowerBound" is the same string that
        /// CustCode receives.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclblCustCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblCustCode = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rclblCustCode";
            @__ctrl.UIPOPKey = "CustomerCodeLowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Lower-bound customer-code picker built from the CustomerCode user control. UIPOPKey and
        /// CodeAutoPostBack are set through a cast to
        /// NUserControls_NPTemelSet_B2B_Reports_CustomerCode, because that type declares them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx __BuildControlCustCode() {
            ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx();
            this.CustCode = @__ctrl;
            @__ctrl.InitializeAsUserControl(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "CustCode";
            ((global::NUserControls_NPTemelSet_B2B_Reports_CustomerCode)(@__ctrl)).UIPOPKey = "CustomerCodeLowerBound";
            ((global::NUserControls_NPTemelSet_B2B_Reports_CustomerCode)(@__ctrl)).CodeAutoPostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Second instance of the same user control type. It differs from CustCode only in ID,
        /// member and UIPOPKey ("CustomerCodeUpperBound"), so a shared setting changed in one
        /// builder has to be repeated in the other.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx __BuildControlCustCode2() {
            ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx();
            this.CustCode2 = @__ctrl;
            @__ctrl.InitializeAsUserControl(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "CustCode2";
            ((global::NUserControls_NPTemelSet_B2B_Reports_CustomerCode)(@__ctrl)).UIPOPKey = "CustomerCodeUpperBound";
            ((global::NUserControls_NPTemelSet_B2B_Reports_CustomerCode)(@__ctrl)).CodeAutoPostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Order date row label, keyed "DateLowerBound" like rcdateLB.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclblDate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblDate = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rclblDate";
            @__ctrl.UIPOPKey = "DateLowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Lower-bound date chooser for the order date row. All four date choosers get the same
        /// fixed 148-pixel width, which keeps the two date rows the same size.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlrcdateLB() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdateLB = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rcdateLB";
            @__ctrl.UIPOPKey = "DateLowerBound";
            // The width is set after UIPOPKey and after the skin is applied, so a skin width does
            // not replace it.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(148, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Upper-bound order date chooser keyed "DateUpperBound". Apart from ID, member and key, it
        /// is set up exactly like rcdateLB.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlrcdateUB() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdateUB = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rcdateUB";
            @__ctrl.UIPOPKey = "DateUpperBound";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(148, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Delivery customer code row label. It uses the key "DeliveryCustomerCodeLB", not a
        /// LowerBound spelling, and shares that exact string with rctxtDeliveryCustCodeLB.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclblDeliveryCustCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblDeliveryCustCode = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rclblDeliveryCustCode";
            @__ctrl.UIPOPKey = "DeliveryCustomerCodeLB";
            return @__ctrl;
        }
        
        /// <summary>
        /// Lower bound of the delivery customer code as a plain RCTextEdit, whereas the
        /// customer-code row uses the CustomerCode user control. No DataField is set here, unlike
        /// the order-number boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtDeliveryCustCodeLB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtDeliveryCustCodeLB = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rctxtDeliveryCustCodeLB";
            @__ctrl.UIPOPKey = "DeliveryCustomerCodeLB";
            return @__ctrl;
        }
        
        /// <summary>
        /// Upper-bound delivery customer code box keyed "DeliveryCustomerCodeUB", the third cell of
        /// its row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtDeliveryCustCodeUB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtDeliveryCustCodeUB = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rctxtDeliveryCustCodeUB";
            @__ctrl.UIPOPKey = "DeliveryCustomerCodeUB";
            return @__ctrl;
        }
        
        /// <summary>
        /// Delivery date row label, keyed "DeliveryDateLowerBound" like rcdateDeliveryDateLB.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclblDeliveryDate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblDeliveryDate = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rclblDeliveryDate";
            @__ctrl.UIPOPKey = "DeliveryDateLowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Lower-bound delivery date chooser, with the same 148-pixel width as the order date
        /// choosers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlrcdateDeliveryDateLB() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdateDeliveryDateLB = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rcdateDeliveryDateLB";
            @__ctrl.UIPOPKey = "DeliveryDateLowerBound";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(148, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Upper-bound delivery date chooser keyed "DeliveryDateUpperBound", in the last cell of
        /// the delivery date row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlrcdateDeliveryDateUB() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdateDeliveryDateUB = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rcdateDeliveryDateUB";
            @__ctrl.UIPOPKey = "DeliveryDateUpperBound";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(148, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the open-orders option. It and rccheckOpenOrders both use the key
        /// "OnlyOpenOrders".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclblOpenOrders() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblOpenOrders = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rclblOpenOrders";
            @__ctrl.UIPOPKey = "OnlyOpenOrders";
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox for the open-orders option. Checked is set to false here, so the box starts
        /// cleared whenever the control is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrccheckOpenOrders() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rccheckOpenOrders = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rccheckOpenOrders";
            @__ctrl.Checked = false;
            @__ctrl.UIPOPKey = "OnlyOpenOrders";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label paired by the key "ListDeliveryCustInfo" with rccheckListDeliveryCustInfo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclblListDeliveryCustInfo() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblListDeliveryCustInfo = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rclblListDeliveryCustInfo";
            @__ctrl.UIPOPKey = "ListDeliveryCustInfo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox keyed "ListDeliveryCustInfo", which also starts unchecked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrccheckListDeliveryCustInfo() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rccheckListDeliveryCustInfo = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rccheckListDeliveryCustInfo";
            @__ctrl.Checked = false;
            @__ctrl.UIPOPKey = "ListDeliveryCustInfo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label whose key "ListDeliveryDateOfOrder" is worded differently from its ID but matches
        /// rccheckListOrderDeliveryDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclblListOrderDeliveryDate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblListOrderDeliveryDate = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rclblListOrderDeliveryDate";
            @__ctrl.UIPOPKey = "ListDeliveryDateOfOrder";
            return @__ctrl;
        }
        
        /// <summary>
        /// Last checkbox of the form, keyed "ListDeliveryDateOfOrder" and cleared at build time
        /// like the other two.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrccheckListOrderDeliveryDate() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rccheckListOrderDeliveryDate = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "rccheckListOrderDeliveryDate";
            @__ctrl.Checked = false;
            @__ctrl.UIPOPKey = "ListDeliveryDateOfOrder";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cphCustom1 placeholder. It adds rcLangBag, then a table whose first row holds
        /// BaseOrder, followed by five rows of label, lower bound and upper bound and three rows of
        /// label, checkbox and empty cell. Controls and literal HTML are appended in order, so a
        /// call's position in this method is the control's position in the rendered markup; moving
        /// a call moves the control on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Each LiteralControl carries the raw HTML between two server controls. Table tags are
            // split across these literals, so editing one fragment means keeping open and close
            // tags balanced with its neighbours.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            // rcLangBag is added ahead of the table, outside any cell.
            @__ctrl1 = this.__BuildControlrcLangBag();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <table>
        <tr>
            <td colspan=""3"" style=""padding:0px 0px 0px 0px"">
                "));
            // BaseOrder sits in a cell with colspan 3 and zero padding, above all filter rows.
            ASP.nusercontrols_nptemelset_b2b_reports_b2bbaseorder_ascx @__ctrl2;
            @__ctrl2 = this.__BuildControlBaseOrder();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The first filter row sets cell widths of 34%, 33% and 33%. Later rows give their
            // cells no width, so they follow these columns.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr align=""left"">
            <td style=""width: 34%"">
                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl3;
            @__ctrl3 = this.__BuildControlrclblOrderNo();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
            <td style=""width: 33%""> 
                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl4;
            @__ctrl4 = this.__BuildControlrctxtOrderNoLowerBound();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
            <td style=""width: 33%"">
                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl5;
            @__ctrl5 = this.__BuildControlrctxtOrderNoUpperBound();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr align=""left"">
            <td>
                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl6;
            @__ctrl6 = this.__BuildControlrclblCustCode();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
            <td>
                "));
            // Both customer-code pickers go in this row: CustCode in the second cell and CustCode2
            // in the third.
            ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx @__ctrl7;
            @__ctrl7 = this.__BuildControlCustCode();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
            <td>
                "));
            ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx @__ctrl8;
            @__ctrl8 = this.__BuildControlCustCode2();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr align=""left"">
            <td>
                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl9;
            @__ctrl9 = this.__BuildControlrclblDate();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
            <td>
                "));
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl10;
            @__ctrl10 = this.__BuildControlrcdateLB();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
            <td>
                "));
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl11;
            @__ctrl11 = this.__BuildControlrcdateUB();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr align=""left"">
            <td>
                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl12;
            @__ctrl12 = this.__BuildControlrclblDeliveryCustCode();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
            
            <td>
                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl13;
            @__ctrl13 = this.__BuildControlrctxtDeliveryCustCodeLB();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
            <td>
                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl14;
            @__ctrl14 = this.__BuildControlrctxtDeliveryCustCodeUB();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr align=""left"">
            <td>
                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl15;
            @__ctrl15 = this.__BuildControlrclblDeliveryDate();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
            <td>
                "));
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl16;
            @__ctrl16 = this.__BuildControlrcdateDeliveryDateLB();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
            <td>
                "));
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl17;
            @__ctrl17 = this.__BuildControlrcdateDeliveryDateUB();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr align=""left"" style=""width: auto"">
            <td>
                "));
            // From here, each of the three option rows has a label, a checkbox and an empty third
            // cell that keeps the row three columns wide.
            Dorlevel.WEB.UI.RCLabel @__ctrl18;
            @__ctrl18 = this.__BuildControlrclblOpenOrders();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
            <td>
                "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl19;
            @__ctrl19 = this.__BuildControlrccheckOpenOrders();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
            <td>
            </td>
        </tr>
        <tr align=""left"" style=""width: auto"">
            <td>
                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl20;
            @__ctrl20 = this.__BuildControlrclblListDeliveryCustInfo();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
            <td>
                "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl21;
            @__ctrl21 = this.__BuildControlrccheckListDeliveryCustInfo();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
            <td>
            </td>
        </tr>
        <tr align=""left"" style=""width: auto"">
            <td>
                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl22;
            @__ctrl22 = this.__BuildControlrclblListOrderDeliveryDate();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
            <td>
                "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl23;
            @__ctrl23 = this.__BuildControlrccheckListOrderDeliveryDate();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
            <td>
            </td>
        </tr>
    </table>
"));
        }
        
        /// <summary>
        /// Content for cphCustom2 consists of one line-break literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Content for cphCustom3, also a single line break.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Content for cphCustom4, also a single line break.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Content for cphCustom5, also a single line break.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent5(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Sets the master page file, the title and event validation on the page, calls
        /// InitializeCulture, and registers the five content templates. FrameworkInitialize calls
        /// it once for each new page instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(ASP.nptemelset_b2b_reports_b2bdeliverydetailedordersummary_aspx __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            ((System.Web.UI.Page)(__ctrl)).MasterPageFile = "~/NMasterPages/Filtering.master";
            ((System.Web.UI.Page)(__ctrl)).Title = "Untitled Page";
            ((System.Web.UI.Page)(__ctrl)).EnableEventValidation = false;
            // InitializeCulture is called before the templates are registered. Any culture it sets
            // is therefore in place by the time the master instantiates them.
            this.InitializeCulture();
            // Each template is keyed by the ID of a ContentPlaceHolder in the master page. The
            // builder delegate runs only when that placeholder is instantiated, so
            // __BuildControlContent1 does not run at this point.
            this.AddContentTemplate(@"cphCustom1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate(@"cphCustom2", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            this.AddContentTemplate(@"cphCustom3", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent3)));
            this.AddContentTemplate(@"cphCustom4", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent4)));
            this.AddContentTemplate(@"cphCustom5", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent5)));
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// The base call comes first, then the tree is built, then the static dependency list is
        /// attached, and finally request validation is enabled. The dependency step relies on the
        /// constructor having already filled __fileDependencies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.nptemelset_b2b_reports_b2bdeliverydetailedordersummary_aspx.__fileDependencies);
            // ValidateInput marks the request so that Form, QueryString and Cookies values are
            // checked when they are read, which happens later in the page life cycle.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed number as this page type's hash code, independent of any instance state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -76717227;
        }
        
        /// <summary>
        /// IHttpHandler entry point through which each request reaches the page life cycle. It adds
        /// nothing to the base handling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DataAccess;
    using System.Web.Mobile;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.MobileControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Holds a static factory method for the page. The only constructor is private, so code outside
    /// the class cannot create an instance of it.
    /// </summary>
    internal class FastObjectFactory_app_web_b2bdeliverydetailedordersummary_aspx_84d58f19 {
        
        private FastObjectFactory_app_web_b2bdeliverydetailedordersummary_aspx_84d58f19() {
        }
        
        /// <summary>
        /// Returns a new page instance typed as object. Each call runs the page constructor, which
        /// on the first call in the app domain also builds the shared dependency list.
        /// </summary>
        private static object Create_ASP_nptemelset_b2b_reports_b2bdeliverydetailedordersummary_aspx() {
            return new ASP.nptemelset_b2b_reports_b2bdeliverydetailedordersummary_aspx();
        }
    }
}
