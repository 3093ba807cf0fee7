/*
 * The page class ties a customer code user control into a B2B purchase and sale report page. It
 * gives the control the page's program id when the control raises OnProgramId, and hands the
 * control the page's UIObject after the POP functions are applied. On data binding it re-applies
 * the control's own customer code, and before execution it copies that code into the report filter
 * when the filter has none. The ASP class builds the filter form inside the cphCustom1 placeholder
 * of the Filtering master page and computes its file dependency list once, in static fields shared
 * by every instance. The factory class creates page instances through the parameterless
 * constructor.
 */
using System;


[Dorlevel.WEB.UI.BWFModuleAttribute(44)]
[Dorlevel.WEB.UI.BWFProgramAttribute(5)]
public partial class NPTemelSet_B2B_Reports_B2BProductBasedPurchaseSale : Dorlevel.WEB.WebForms.Core.B2B.Common.B2BReportWPage<Dorlevel.UIService.Core.B2B.Reports.B2BPurchaseSaleUI, Dorlevel.POPS.Core.B2B.Reports.B2BPurchaseSalePOPS, Dorlevel.DAL.Core.B2B.Reports.IFDOfB2BPurchaseSale>, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    
    protected Dorlevel.WEB.UI.RCLabel lblCustomerCode;
    
    /// <summary>
    /// Customer code user control. The page's methods cast it to
    /// NUserControls_NPTemelSet_B2B_Reports_CustomerCode to call SetMainPOPS and SetCustomerCode
    /// and to read CustomerCode, so the instance must be of that type or those casts throw
    /// InvalidCastException.
    /// </summary>
    protected ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx CustCode;
    
    protected Dorlevel.WEB.UI.RCLabel lblPurchaseSaleStatus;
    
    /// <summary>
    /// Its items are built in the order All, Purchase, Sale, at indexes 0, 1 and 2.
    /// DoAddManualLanguageResource addresses them by those indexes, so any reordering or removal of
    /// items changes which resource lands on which item.
    /// </summary>
    protected Dorlevel.WEB.UI.Editors.RCComboBox cbPurchaseSaleStatus;
    
    protected Dorlevel.WEB.UI.RCLabel lblDate;
    
    /// <summary>
    /// Bound through UIPOPKey "DateLowerBound", the same key as lblDate.
    /// </summary>
    protected Dorlevel.WEB.UI.Editors.RCDateChooser dcDateLB;
    
    /// <summary>
    /// Bound through UIPOPKey "DateUpperBound". Unlike dcDateLB, it has no label of its own.
    /// </summary>
    protected Dorlevel.WEB.UI.Editors.RCDateChooser dcDateUB;
    
    protected Dorlevel.WEB.UI.RCLabel lblInventoryCode;
    
    /// <summary>
    /// Bound through UIPOPKey "InventoryCodeLowerBound" and wired to
    /// txtInventoryCodeLB_OnLookUpFilter when it is built.
    /// </summary>
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtInventoryCodeLB;
    
    /// <summary>
    /// Bound through UIPOPKey "InventoryCodeUpperBound" and wired to
    /// txtInventoryCodeUB_OnLookUpFilter when it is built.
    /// </summary>
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtInventoryCodeUB;
    
    protected ASP.nusercontrols_nptemelset_b2b_reports_b2bbasecustinvpurchsale_ascx CustInvPurchSale;
    
    /// <summary>
    /// Casts Context.Profile to DefaultProfile on every read. If the configured profile is of
    /// another type, the cast throws InvalidCastException.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// Casts Context.ApplicationInstance to ASP.global_asax on every read. Any other application
    /// type makes the cast throw.
    /// </summary>
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Runs the base load first and then subscribes CustCode_OnProgramId to the control's
    /// OnProgramId event. Each call adds one more handler, so the control can ask the page for its
    /// program id whenever it needs it.
    /// </summary>
    protected override void DoFormLoad(object sender, System.EventArgs e)
    {
        base.DoFormLoad(sender, e);
        this.CustCode.OnProgramId += new Dorlevel.Core.UI.ProgramIdEvent(this.CustCode_OnProgramId);
    }
    
    /// <summary>
    /// The base step must run first; only then does the control receive the page's UIObject through
    /// SetMainPOPS.
    /// </summary>
    protected override void DoAfterApplyPOPFunctions()
    {
        base.DoAfterApplyPOPFunctions();
        ((NUserControls_NPTemelSet_B2B_Reports_CustomerCode)(this.CustCode)).SetMainPOPS(this.UIObject);
    }
    
    /// <summary>
    /// Answers the control's request by writing the page's own ProgramId into the event arguments,
    /// where the control reads it back.
    /// </summary>
    private void CustCode_OnProgramId(Dorlevel.Core.UI.ProgramIdEventArgs args)
    {
        args.ProgramId = this.ProgramId;
    }
    
    /// <summary>
    /// After the base binding, passes the control's current CustomerCode back into SetCustomerCode,
    /// so the control re-applies the value it already holds.
    /// </summary>
    protected override void DoDataBind()
    {
        base.DoDataBind();
        ((NUserControls_NPTemelSet_B2B_Reports_CustomerCode)(this.CustCode)).SetCustomerCode(((NUserControls_NPTemelSet_B2B_Reports_CustomerCode)(this.CustCode)).CustomerCode);
    }
    
    /// <summary>
    /// Fills the filter's customer code from the control when RCCoreLib.NotAssigned reports it
    /// unassigned, and otherwise leaves it alone. For example, an empty filter code with the
    /// control holding a code sends that code on. A filter that already carries a code keeps it,
    /// whatever the control shows. The copy happens before base.DoBeforeExecute, so the base step
    /// sees the completed filter.
    /// </summary>
    protected override void DoBeforeExecute(Dorlevel.DAL.Core.B2B.Reports.IFDOfB2BPurchaseSale filterInputData)
    {
        if (Dorlevel.Core.RCCoreLib.NotAssigned(filterInputData.CustomerCode))
        {
            filterInputData.CustomerCode = ((NUserControls_NPTemelSet_B2B_Reports_CustomerCode)(this.CustCode)).CustomerCode;
        }
        // Must stay after the copy above, or the base step receives the filter without the
        // control's customer code.
        base.DoBeforeExecute(filterInputData);
    }
    
    /// <summary>
    /// After the base resources, registers a language resource for the Text property of each of the
    /// three combo items. The items keep their Values All, Purchase and Sale, and only their
    /// displayed text comes from the resources. If the combo held fewer than three items, the index
    /// access would throw ArgumentOutOfRangeException.
    /// </summary>
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        // A fresh bag is prepared for this page, and the three registrations below go into it.
        Dorlevel.WEB.UI.LanguageBagExtender langBagExt = Dorlevel.WEB.UI.LanguageBagExtender.PrepareNewBag(this);
        langBagExt.AddObjectPropRes(this.cbPurchaseSaleStatus.Items[0], new Dorlevel.Core.LanguageResource(779), "Text");
        langBagExt.AddObjectPropRes(this.cbPurchaseSaleStatus.Items[1], new Dorlevel.Core.LanguageResource(44, 1372), "Text");
        langBagExt.AddObjectPropRes(this.cbPurchaseSaleStatus.Items[2], new Dorlevel.Core.LanguageResource(44, 1373), "Text");
    }
    
    /// <summary>
    /// Returns the fixed count 1, whatever the page's state.
    /// </summary>
    protected override int GetVisibleCustomTabsCount()
    {
        return 1;
    }
}
namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// The type that actually serves the request. It adds the control tree and file dependencies to
    /// the page class and implements IHttpHandler. Its two static fields are shared by every
    /// instance in the application domain.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_b2b_reports_b2bproductbasedpurchasesale_aspx : global::NPTemelSet_B2B_Reports_B2BProductBasedPurchaseSale, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the dependency list has been computed, so later constructions skip
        /// rebuilding it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list from GetWrappedFileDependencies. FrameworkInitialize
        /// attaches it to every instance.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_b2b_reports_b2bproductbasedpurchasesale_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/NPTemelSet/B2B/Reports/B2BProductBasedPurchaseSale.aspx";
            if ((global::ASP.nptemelset_b2b_reports_b2bproductbasedpurchasesale_aspx.@__initialized == false)) {
                // The array size of 30 must match the indexes 0 to 29 filled below. Adding an
                // entry means enlarging the array, or the assignment throws
                // IndexOutOfRangeException.
                dependencies = new string[30];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[3] = "~/NPTemelSet/B2B/Reports/B2BProductBasedPurchaseSale.aspx";
                dependencies[4] = "~/NMasterPages/Header.master";
                dependencies[5] = "~/NUserControls/ShowMessage.ascx";
                dependencies[6] = "~/NMasterPages/Filtering.master.cs";
                dependencies[7] = "~/NUserControls/NPTemelSet/B2B/Reports/B2BBaseCustInvPurchSale.ascx";
                dependencies[8] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[9] = "~/NMasterPages/Basic.master.cs";
                dependencies[10] = "~/NMasterPages/Main.master.cs";
                dependencies[11] = "~/NUserControls/OrderBy/OrderUserControl.ascx";
                dependencies[12] = "~/NMasterPages/Header.master.cs";
                dependencies[13] = "~/NUserControls/OrderBy/OrderUserControl.ascx.cs";
                dependencies[14] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[15] = "~/NUserControls/NPTemelSet/B2B/Reports/CustomerCode.ascx.cs";
                dependencies[16] = "~/NPTemelSet/B2B/Reports/B2BProductBasedPurchaseSale.aspx.cs";
                dependencies[17] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[18] = "~/NMasterPages/Filtering.master";
                dependencies[19] = "~/NUserControls/Filter/FilterUserControl.ascx";
                dependencies[20] = "~/NUserControls/footer.ascx";
                dependencies[21] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[22] = "~/NUserControls/NPTemelSet/B2B/Reports/B2BBaseCustInvPurchSale.ascx.cs";
                dependencies[23] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[24] = "~/NUserControls/Filter/FilterUserControl.ascx.cs";
                dependencies[25] = "~/NUserControls/ImageHeader.ascx";
                dependencies[26] = "~/NUserControls/NPTemelSet/B2B/Reports/CustomerCode.ascx";
                dependencies[27] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[28] = "~/NUserControls/footer.ascx.cs";
                dependencies[29] = "~/NUserControls/ShowMessage.ascx.cs";
                // The raw paths are wrapped once and kept in the static field. The flag is set
                // only after this assignment.
                global::ASP.nptemelset_b2b_reports_b2bproductbasedpurchasesale_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_b2b_reports_b2bproductbasedpurchasesale_aspx.@__initialized = true;
            }
            // Runs for every instance, not only the first. HttpServerUtility.ScriptTimeout is
            // expressed in seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblCustomerCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.lblCustomerCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCustomerCode";
            @__ctrl.UIPOPKey = "CustomerCode";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx @__BuildControlCustCode() {
            global::ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.CustCode = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "CustCode";
            @__ctrl.UIPOPKey = "CustomerCode";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Width", "100%");
            @__ctrl.CodeAutoPostBack = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblPurchaseSaleStatus() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.lblPurchaseSaleStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPurchaseSaleStatus";
            @__ctrl.UIPOPKey = "PurchSaleType";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control3() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Value = "All";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control4() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "Purchase";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control5() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "Sale";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlcbPurchaseSaleStatus() {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.cbPurchaseSaleStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbPurchaseSaleStatus";
            @__ctrl.UIPOPKey = "PurchSaleType";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(148D, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control2(@__ctrl.Items);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblDate() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.lblDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDate";
            @__ctrl.UIPOPKey = "DateLowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControldcDateLB() {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.dcDateLB = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dcDateLB";
            @__ctrl.UIPOPKey = "DateLowerBound";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(148D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControldcDateUB() {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.dcDateUB = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dcDateUB";
            @__ctrl.UIPOPKey = "DateUpperBound";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(148D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblInventoryCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.lblInventoryCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblInventoryCode";
            @__ctrl.UIPOPKey = "InventoryCodeLowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtInventoryCodeLB() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.txtInventoryCodeLB = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtInventoryCodeLB";
            @__ctrl.UIPOPKey = "InventoryCodeLowerBound";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(140D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.OnLookUpFilter += new Dorlevel.WEB.UI.Common.LookUpFilterEventType(this.txtInventoryCodeLB_OnLookUpFilter);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtInventoryCodeUB() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.txtInventoryCodeUB = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtInventoryCodeUB";
            @__ctrl.UIPOPKey = "InventoryCodeUpperBound";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(140D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.OnLookUpFilter += new Dorlevel.WEB.UI.Common.LookUpFilterEventType(this.txtInventoryCodeUB_OnLookUpFilter);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_reports_b2bbasecustinvpurchsale_ascx @__BuildControlCustInvPurchSale() {
            global::ASP.nusercontrols_nptemelset_b2b_reports_b2bbasecustinvpurchsale_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_reports_b2bbasecustinvpurchsale_ascx();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.CustInvPurchSale = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "CustInvPurchSale";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr align=\"left\">\r\n            <td style=\"width: 34%\">\r\n " +
                            "               "));
            global::Dorlevel.WEB.UI.RCLabel lblCustomerCode1 = this.@__BuildControllblCustomerCode();
            @__parser.AddParsedSubObject(lblCustomerCode1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td style=\"width: 33%\">\r\n              " +
                            "  "));
            global::ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx CustCode1 = this.@__BuildControlCustCode();
            @__parser.AddParsedSubObject(CustCode1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td style=\"width: 33%\">\r\n            </td>\r\n  " +
                            "      </tr>\r\n        <tr align=\"left\">\r\n            <td>\r\n        " +
                            "        "));
            global::Dorlevel.WEB.UI.RCLabel lblPurchaseSaleStatus1 = this.@__BuildControllblPurchaseSaleStatus();
            @__parser.AddParsedSubObject(lblPurchaseSaleStatus1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n           " +
                            "     "));
            global::Dorlevel.WEB.UI.Editors.RCComboBox cbPurchaseSaleStatus1 = this.@__BuildControlcbPurchaseSaleStatus();
            @__parser.AddParsedSubObject(cbPurchaseSaleStatus1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n            </td>\r\n        </tr>\r" +
                            "\n        <tr align=\"left\">\r\n            <td>\r\n                "));
            global::Dorlevel.WEB.UI.RCLabel lblDate1 = this.@__BuildControllblDate();
            @__parser.AddParsedSubObject(lblDate1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            global::Dorlevel.WEB.UI.Editors.RCDateChooser dcDateLB1 = this.@__BuildControldcDateLB();
            @__parser.AddParsedSubObject(dcDateLB1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            global::Dorlevel.WEB.UI.Editors.RCDateChooser dcDateUB1 = this.@__BuildControldcDateUB();
            @__parser.AddParsedSubObject(dcDateUB1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r" +
                            "\n        <tr align=\"left\">\r\n            <td>\r\n          " +
                            "      "));
            global::Dorlevel.WEB.UI.RCLabel lblInventoryCode1 = this.@__BuildControllblInventoryCode();
            @__parser.AddParsedSubObject(lblInventoryCode1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n   " +
                            "             "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit txtInventoryCodeLB1 = this.@__BuildControltxtInventoryCodeLB();
            @__parser.AddParsedSubObject(txtInventoryCodeLB1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n  " +
                            "              "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit txtInventoryCodeUB1 = this.@__BuildControltxtInventoryCodeUB();
            @__parser.AddParsedSubObject(txtInventoryCodeUB1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r" +
                            "\n        <tr>\r\n            <td colspan=\"3\">\r\n                "));
            global::ASP.nusercontrols_nptemelset_b2b_reports_b2bbasecustinvpurchsale_ascx CustInvPurchSale1 = this.@__BuildControlCustInvPurchSale();
            @__parser.AddParsedSubObject(CustInvPurchSale1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent3(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent5(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nptemelset_b2b_reports_b2bproductbasedpurchasesale_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Filtering.master";
            @__ctrl.Title = "Untitled Page";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // Each name must match a ContentPlaceHolder ID in Filtering.master, or that content
            // has no place to go.
            this.AddContentTemplate("cphCustom1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("cphCustom2", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            this.AddContentTemplate("cphCustom3", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent3)));
            this.AddContentTemplate("cphCustom4", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent4)));
            this.AddContentTemplate("cphCustom5", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent5)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Line break literals placed directly under the page, one for each of the five content
            // blocks.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_b2b_reports_b2bproductbasedpurchasesale_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1444835080;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Holds a private constructor, so no instance of it is created, and a static creator for the
    /// page.
    /// </summary>
    internal class FastObjectFactory_app_web_b2bproductbasedpurchasesale_aspx_84d58f19 {
        
        private FastObjectFactory_app_web_b2bproductbasedpurchasesale_aspx_84d58f19() {
        }
        
        /// <summary>
        /// Creates the page through its parameterless constructor. The first call therefore also
        /// fills the shared dependency list.
        /// </summary>
        private static object Create_ASP_nptemelset_b2b_reports_b2bproductbasedpurchasesale_aspx() {
            ASP.nptemelset_b2b_reports_b2bproductbasedpurchasesale_aspx result = new ASP.nptemelset_b2b_reports_b2bproductbasedpurchasesale_aspx();
            return result;
        }
    }
}
