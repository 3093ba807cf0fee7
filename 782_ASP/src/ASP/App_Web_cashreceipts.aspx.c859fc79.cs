/*
 * Builds the control tree for the cash receipts page and serves it as the handler for one
 * app-relative path. The page class extends NPTemelSet_Cash_CashReceipts. Its constructor fills a
 * static, shared list of 80 markup and code file paths the first time it runs. The
 * FrameworkInitialize override builds the control tree, attaches that list and turns on request
 * input validation. The tree runs from the master page content placeholder "mc" through a language
 * bag and an UpdatePanel, whose template holds an actions band, a div wrapping a cash info user
 * control, and a part manager whose MultiView holds four parts that each name a user control file
 * by path. Each builder method creates its control, stores it in the page member of the same name,
 * sets its ID and properties, and then either returns it or adds children in markup order with
 * whitespace literals between them.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.ModelBinding;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls.DynamicData;
    using RCWebForms;

    
    /// <summary>
    /// Page handler for the path set in the constructor. DoOnGetActions is not defined in this
    /// class and is reached through the base class, while this class assembles controls and keeps
    /// per-type state.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_cash_cashreceipts_aspx : global::NPTemelSet_Cash_CashReceipts, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once an instance has filled __fileDependencies. Being static, it is shared
        /// by every instance of this page type in the application domain, so later constructors
        /// skip building the 80-entry list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped form of the dependency list, built in the constructor and reused by every
        /// instance in FrameworkInitialize. It stays null until a constructor has run, and
        /// FrameworkInitialize can rely on it because an instance always exists before that
        /// override is called.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Marked as non-user code so debuggers step over it by default. The constructor records
        /// the page's app-relative path, fills the shared dependency list on first use and sets the
        /// script timeout on each instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_cash_cashreceipts_aspx() {
            string[] dependencies;
            // App-relative path this handler serves, written with the ~ root form. The page uses
            // it as the base when resolving relative URLs, so it is set before anything else.
            this.AppRelativeVirtualPath = "~/NPTemelSet/Cash/CashReceipts.aspx";
            // Any instance that still sees the flag as false builds the list. Each pass produces
            // the same paths in the same order, so whichever pass stores last gives the same
            // result.
            if ((global::ASP.nptemelset_cash_cashreceipts_aspx.@__initialized == false)) {
                // The array size matches the 80 assignments that follow, indices 0 through 79.
                // Adding a path means raising this size as well, or the new index throws
                // IndexOutOfRangeException.
                dependencies = new string[80];
                // Entries cover the two master pages, the page's own markup and code file, and the
                // markup and code files of the user controls the page and its parts pull in.
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NUserControls/NPTemelSet/Cash/CashDayClosingInfo.ascx";
                dependencies[2] = "~/NUserControls/NPTemelSet/Cash/CashFinalState.ascx";
                dependencies[3] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/ExpenseAccCodeEntry.ascx.cs";
                dependencies[4] = "~/NUserControls/NPCommon/QuickInputEditor.ascx";
                dependencies[5] = "~/NUserControls/NPCommon/CollapsiblePanelExtender.ascx";
                dependencies[6] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/Transfer.ascx";
                dependencies[7] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[8] = "~/NUserControls/NPTemelSet/Cash/CashInfo.ascx.cs";
                dependencies[9] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[10] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/ReceiptTypeManager.ascx";
                dependencies[11] = "~/NPTemelSet/Cash/CashReceipts.aspx.cs";
                dependencies[12] = "~/NPTemelSet/Cash/CashReceipts.aspx";
                dependencies[13] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/CekSen.ascx.cs";
                dependencies[14] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[15] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/MSenInfo.ascx.cs";
                dependencies[16] = "~/NUserControls/NPTemelSet/Cash/CashListForTransactions.ascx";
                dependencies[17] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/CekSenInfo.ascx";
                dependencies[18] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/Misc.ascx.cs";
                dependencies[19] = "~/NUserControls/ImageHeader.ascx";
                dependencies[20] = "~/NMasterPages/Basic.master";
                dependencies[21] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/InvoiceInfo.ascx";
                dependencies[22] = "~/NUserControls/NPTemelset/Cash/CashFXInputPanel.ascx";
                dependencies[23] = "~/NUserControls/NPTemelSet/Cash/CashCytaraList.ascx.cs";
                dependencies[24] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/Invoice.ascx";
                dependencies[25] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/MCekInfo.ascx";
                dependencies[26] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/Misc.ascx";
                dependencies[27] = "~/NUserControls/NPCommon/SearchEditor.ascx";
                dependencies[28] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/MCekInfo.ascx.cs";
                dependencies[29] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/ReceiptTypeManager.ascx.cs";
                dependencies[30] = "~/NUserControls/footer.ascx";
                dependencies[31] = "~/NUserControls/NPTemelSet/Cash/CashReceipts.ascx";
                dependencies[32] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/Invoice.ascx.cs";
                dependencies[33] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/CurAccInfo.ascx";
                dependencies[34] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/InvoiceInfo.ascx.cs";
                dependencies[35] = "~/NUserControls/NPTemelSet/Cash/CashListForTransactions.ascx.cs";
                dependencies[36] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/BSenInfo.ascx.cs";
                dependencies[37] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/LoanMasterInfo.ascx.cs";
                dependencies[38] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/CurAccInfo.ascx.cs";
                dependencies[39] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[40] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/LoanTransactionList.ascx";
                dependencies[41] = "~/NMasterPages/Header.master.cs";
                dependencies[42] = "~/NUserControls/NPTemelSet/Cash/CashDefinition.ascx.cs";
                dependencies[43] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[44] = "~/NUserControls/NPTemelSet/Cash/CashReceipts.ascx.cs";
                dependencies[45] = "~/NUserControls/NPTemelSet/Cash/CashDayClosingInfoList.ascx.cs";
                dependencies[46] = "~/NUserControls/NPTemelSet/Cash/CashFinalState.ascx.cs";
                dependencies[47] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/Loan.ascx.cs";
                dependencies[48] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/CurAcc.ascx";
                dependencies[49] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/CekSenInfo.ascx.cs";
                dependencies[50] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/BSenInfo.ascx";
                dependencies[51] = "~/NUserControls/NPCommon/CollapsiblePanelExtender.ascx.cs";
                dependencies[52] = "~/NUserControls/NPCommon/QuickInputEditor.ascx.cs";
                dependencies[53] = "~/NMasterPages/Header.master";
                dependencies[54] = "~/NUserControls/NPTemelSet/Cash/CashDayClosingInfo.ascx.cs";
                dependencies[55] = "~/NUserControls/NPCommon/SearchEditor.ascx.cs";
                dependencies[56] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/CurAcc.ascx.cs";
                dependencies[57] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/CekSen.ascx";
                dependencies[58] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/Bank.ascx";
                dependencies[59] = "~/NUserControls/NPTemelSet/Cash/CashDefinition.ascx";
                dependencies[60] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/ExpenseAccCodeEntry.ascx";
                dependencies[61] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/Transfer.ascx.cs";
                dependencies[62] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/MSenInfo.ascx";
                dependencies[63] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[64] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[65] = "~/NUserControls/footer.ascx.cs";
                dependencies[66] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/Bank.ascx.cs";
                dependencies[67] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/LoanMasterInfo.ascx";
                dependencies[68] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/LoanTransactionList.ascx.cs";
                dependencies[69] = "~/NUserControls/NPTemelSet/Cash/CashMiniInfo.ascx.cs";
                dependencies[70] = "~/NUserControls/NPTemelset/Cash/CashFXInputPanel.ascx.cs";
                dependencies[71] = "~/NMasterPages/Basic.master.cs";
                dependencies[72] = "~/NUserControls/NPTemelSet/Cash/CashMiniInfo.ascx";
                dependencies[73] = "~/NUserControls/NPTemelSet/Cash/CashInfo.ascx";
                dependencies[74] = "~/NUserControls/NPTemelSet/Cash/CashCytaraList.ascx";
                dependencies[75] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/BCekInfo.ascx";
                dependencies[76] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/Loan.ascx";
                dependencies[77] = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/BCekInfo.ascx.cs";
                dependencies[78] = "~/NUserControls/NPTemelSet/Cash/CashDayClosingInfoList.ascx";
                dependencies[79] = "~/NMasterPages/Main.master.cs";
                // Wraps the plain path array into the form AddWrappedFileDependencies accepts and
                // stores it statically. The flag is set only after this store, so an instance that
                // sees the flag as true finds the list already in place.
                global::ASP.nptemelset_cash_cashreceipts_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_cash_cashreceipts_aspx.@__initialized = true;
            }
            // Runs for every instance, inside or outside the first-time block.
            // Server.ScriptTimeout is measured in seconds, so 30000000 allows about 347 days
            // (30000000 / 86400) before the request is ended.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the part manager and stores it in PartManager. It then ties the manager to this
        /// page, selects dpCashList as the active part, sets the width to 99 percent and fills the
        /// manager's DPartList MultiView with four parts. The result is returned to
        /// __BuildControl__control2, which adds it after divCashInfo inside the UpdatePanel
        /// template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartManager @__BuildControlPartManager() {
            global::Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl;
            
            #line 191 "NPTemelSet\Cash\CashReceipts.aspx"
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            
            #line default
            #line hidden
            // Stored in the page member before any further setup; this same object is later
            // returned and added to the panel template.
            this.PartManager = @__ctrl;
            
            #line 191 "NPTemelSet\Cash\CashReceipts.aspx"
            // Links the manager to this page as its template control, so paths and IDs inside it
            // are resolved against this page.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 191 "NPTemelSet\Cash\CashReceipts.aspx"
            // Applies any stylesheet theme skin for this control type from the page before ID,
            // Width and the other explicit values are set, so those values take precedence over
            // the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 191 "NPTemelSet\Cash\CashReceipts.aspx"
            @__ctrl.ID = "PartManager";
            
            #line default
            #line hidden
            
            #line 212 "NPTemelSet\Cash\CashReceipts.aspx"
            // Names the part built in __BuildControldpCashList as the active one. Renaming that
            // part's ID requires changing this string to match.
            @__ctrl.ActiveDPartID = "dpCashList";
            
            #line default
            #line hidden
            
            #line 191 "NPTemelSet\Cash\CashReceipts.aspx"
            // Unit.Percentage(99D) gives a width of 99%, the same width the divCashInfo style
            // sets.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(99D);
            
            #line default
            #line hidden
            
            #line 191 "NPTemelSet\Cash\CashReceipts.aspx"
            // Fills the manager's MultiView only after the manager's own properties are set.
            this.__BuildControl__control3(@__ctrl.DPartList);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four parts to the MultiView in this order: dpCashList, dpCashReceipts,
        /// dpCashFinalState, dpDevir. A MultiView indexes its views in the order they are added, so
        /// this order is also the index order, with dpCashList at 0 and dpDevir at 3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.WebControls.MultiView @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 195 "NPTemelSet\Cash\CashReceipts.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            
            #line 196 "NPTemelSet\Cash\CashReceipts.aspx"
            // The cash list part is added first, matching ActiveDPartID on the manager.
            @__parser.AddParsedSubObject(this.__BuildControldpCashList());
            
            #line default
            #line hidden
            
            #line 197 "NPTemelSet\Cash\CashReceipts.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            
            #line 198 "NPTemelSet\Cash\CashReceipts.aspx"
            @__parser.AddParsedSubObject(this.__BuildControldpCashReceipts());
            
            #line default
            #line hidden
            
            #line 199 "NPTemelSet\Cash\CashReceipts.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            
            #line 200 "NPTemelSet\Cash\CashReceipts.aspx"
            @__parser.AddParsedSubObject(this.__BuildControldpCashFinalState());
            
            #line default
            #line hidden
            
            #line 201 "NPTemelSet\Cash\CashReceipts.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            
            #line 202 "NPTemelSet\Cash\CashReceipts.aspx"
            @__parser.AddParsedSubObject(this.__BuildControldpDevir());
            
            #line default
            #line hidden
            
            #line 203 "NPTemelSet\Cash\CashReceipts.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the part whose FileName points to the cash list user control, stores it in
        /// dpCashList and returns it to the MultiView builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControldpCashList() {
            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            
            #line 196 "NPTemelSet\Cash\CashReceipts.aspx"
            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartASCX();
            
            #line default
            #line hidden
            // Assigned before the ID and other properties are set, as in every builder here, so
            // the member already refers to the control while it is being configured.
            this.dpCashList = @__ctrl;
            
            #line 196 "NPTemelSet\Cash\CashReceipts.aspx"
            @__ctrl.ID = "dpCashList";
            
            #line default
            #line hidden
            
            #line 196 "NPTemelSet\Cash\CashReceipts.aspx"
            // Caption text is set as written; the part uses it as its visible title.
            @__ctrl.Caption = "[ Kasa Listesi ]";
            
            #line default
            #line hidden
            
            #line 196 "NPTemelSet\Cash\CashReceipts.aspx"
            // App-relative path of the user control this part loads. The same control appears in
            // the dependency list as both .ascx and .ascx.cs, so moving the control means updating
            // both places.
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/Cash/CashListForTransactions.ascx";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the part for the cash receipts user control, stores it in dpCashReceipts and
        /// returns it; it is the second view in the MultiView.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControldpCashReceipts() {
            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            
            #line 198 "NPTemelSet\Cash\CashReceipts.aspx"
            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartASCX();
            
            #line default
            #line hidden
            this.dpCashReceipts = @__ctrl;
            
            #line 198 "NPTemelSet\Cash\CashReceipts.aspx"
            @__ctrl.ID = "dpCashReceipts";
            
            #line default
            #line hidden
            
            #line 198 "NPTemelSet\Cash\CashReceipts.aspx"
            @__ctrl.Caption = "[ Kasa Hareket Kayıtları ]";
            
            #line default
            #line hidden
            
            #line 198 "NPTemelSet\Cash\CashReceipts.aspx"
            // This path and its .ascx.cs file are also listed among the page dependencies.
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/Cash/CashReceipts.ascx";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the part for the final state user control, stores it in dpCashFinalState and
        /// returns it as the third view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControldpCashFinalState() {
            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            
            #line 200 "NPTemelSet\Cash\CashReceipts.aspx"
            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartASCX();
            
            #line default
            #line hidden
            this.dpCashFinalState = @__ctrl;
            
            #line 200 "NPTemelSet\Cash\CashReceipts.aspx"
            @__ctrl.ID = "dpCashFinalState";
            
            #line default
            #line hidden
            
            #line 200 "NPTemelSet\Cash\CashReceipts.aspx"
            @__ctrl.Caption = "[ Kasa Son Durum İzleme ]";
            
            #line default
            #line hidden
            
            #line 200 "NPTemelSet\Cash\CashReceipts.aspx"
            // Listed among the page dependencies together with its .ascx.cs file.
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/Cash/CashFinalState.ascx";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the part stored in dpDevir, the fourth and last view in the MultiView.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControldpDevir() {
            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            
            #line 202 "NPTemelSet\Cash\CashReceipts.aspx"
            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartASCX();
            
            #line default
            #line hidden
            this.dpDevir = @__ctrl;
            
            #line 202 "NPTemelSet\Cash\CashReceipts.aspx"
            @__ctrl.ID = "dpDevir";
            
            #line default
            #line hidden
            
            #line 202 "NPTemelSet\Cash\CashReceipts.aspx"
            @__ctrl.Caption = "[ Yeni Güne Devir ]";
            
            #line default
            #line hidden
            
            #line 202 "NPTemelSet\Cash\CashReceipts.aspx"
            // Points to the day closing list control, which also appears in the dependency list as
            // both markup and code file.
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/Cash/CashDayClosingInfoList.ascx";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the cash mini info user control directly from its class rather than from its
        /// file and stores it in ucCashInfo. It is returned to the divCashInfo builder, which
        /// places it inside the div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private nusercontrols_nptemelset_cash_cashminiinfo_ascx @__BuildControlucCashInfo() {
            nusercontrols_nptemelset_cash_cashminiinfo_ascx @__ctrl;
            
            #line 182 "NPTemelSet\Cash\CashReceipts.aspx"
            @__ctrl = new nusercontrols_nptemelset_cash_cashminiinfo_ascx();
            
            #line default
            #line hidden
            this.ucCashInfo = @__ctrl;
            
            #line 182 "NPTemelSet\Cash\CashReceipts.aspx"
            // A user control created with new does not go through file loading, so
            // InitializeAsUserControl is called with the page to run its own initialization before
            // the ID and attributes are set.
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 182 "NPTemelSet\Cash\CashReceipts.aspx"
            @__ctrl.ID = "ucCashInfo";
            
            #line default
            #line hidden
            // style is not a typed property on this control, so it is written as a raw attribute
            // through IAttributeAccessor. Its width of 100% fills the 99% div that wraps it.
            global::System.Web.UI.IAttributeAccessor @__attrAccessor = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            
            #line 182 "NPTemelSet\Cash\CashReceipts.aspx"
            @__attrAccessor.SetAttribute("style", "width: 100%");
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server-side div that wraps ucCashInfo and stores it in divCashInfo. Its
        /// children are added through IParserAccessor in markup order: whitespace, the cash info
        /// control, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivCashInfo() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            
            #line 181 "NPTemelSet\Cash\CashReceipts.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line default
            #line hidden
            this.divCashInfo = @__ctrl;
            
            #line 181 "NPTemelSet\Cash\CashReceipts.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            global::System.Web.UI.IAttributeAccessor @__attrAccessor = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            
            #line 181 "NPTemelSet\Cash\CashReceipts.aspx"
            @__attrAccessor.SetAttribute("style", "width: 99%;");
            
            #line default
            #line hidden
            
            #line 181 "NPTemelSet\Cash\CashReceipts.aspx"
            @__ctrl.ID = "divCashInfo";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 181 "NPTemelSet\Cash\CashReceipts.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            
            #line 183 "NPTemelSet\Cash\CashReceipts.aspx"
            @__parser.AddParsedSubObject(this.__BuildControlucCashInfo());
            
            #line default
            #line hidden
            
            #line 185 "NPTemelSet\Cash\CashReceipts.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("    \r\n            "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the UpdatePanel and stores it in upMain. Its content is not created here:
        /// ContentTemplate holds a builder that calls __BuildControl__control2 when the panel
        /// instantiates its template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlupMain() {
            System.Web.UI.UpdatePanel @__ctrl;
            
            #line 169 "NPTemelSet\Cash\CashReceipts.aspx"
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line default
            #line hidden
            this.upMain = @__ctrl;
            
            #line 169 "NPTemelSet\Cash\CashReceipts.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 169 "NPTemelSet\Cash\CashReceipts.aspx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            
            #line default
            #line hidden
            
            #line 169 "NPTemelSet\Cash\CashReceipts.aspx"
            @__ctrl.ID = "upMain";
            
            #line default
            #line hidden
            
            #line 169 "NPTemelSet\Cash\CashReceipts.aspx"
            // Always makes the panel's content refresh on every asynchronous postback from the
            // page, not only on its own triggers.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upMain. It adds the actions band, then divCashInfo, then the part
        /// manager, with whitespace literals between them, and this order is the rendering order
        /// inside the panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 174 "NPTemelSet\Cash\CashReceipts.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            
            #line 175 "NPTemelSet\Cash\CashReceipts.aspx"
            @__parser.AddParsedSubObject(this.__BuildControlactions());
            
            #line default
            #line hidden
            
            #line 176 "NPTemelSet\Cash\CashReceipts.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            
            #line 177 "NPTemelSet\Cash\CashReceipts.aspx"
            @__parser.AddParsedSubObject(this.__BuildControldivCashInfo());
            
            #line default
            #line hidden
            
            #line 178 "NPTemelSet\Cash\CashReceipts.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            
            #line 179 "NPTemelSet\Cash\CashReceipts.aspx"
            @__parser.AddParsedSubObject(this.__BuildControlPartManager());
            
            #line default
            #line hidden
            
            #line 214 "NPTemelSet\Cash\CashReceipts.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the language bag extender and stores it in LangBag. The content builder adds it
        /// before upMain.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLangBag() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            
            #line 164 "NPTemelSet\Cash\CashReceipts.aspx"
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            
            #line default
            #line hidden
            this.LangBag = @__ctrl;
            
            #line 164 "NPTemelSet\Cash\CashReceipts.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 164 "NPTemelSet\Cash\CashReceipts.aspx"
            @__ctrl.ID = "LangBag";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content for the master page placeholder "mc", registered in __BuildControlTree. The
        /// parameter is the container the master page supplies, and it receives the language bag
        /// first and upMain second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlcCR(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 163 "NPTemelSet\Cash\CashReceipts.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 164 "NPTemelSet\Cash\CashReceipts.aspx"
            @__parser.AddParsedSubObject(this.__BuildControlLangBag());
            
            #line default
            #line hidden
            
            #line 166 "NPTemelSet\Cash\CashReceipts.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 167 "NPTemelSet\Cash\CashReceipts.aspx"
            @__parser.AddParsedSubObject(this.__BuildControlupMain());
            
            #line default
            #line hidden
            
            #line 215 "NPTemelSet\Cash\CashReceipts.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets page-level settings and registers the content. It runs inside FrameworkInitialize,
        /// which is early enough for MasterPageFile to be accepted, since that property can only
        /// change up to PreInit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.nptemelset_cash_cashreceipts_aspx @__ctrl) {
            
            #line 1 "NPTemelSet\Cash\CashReceipts.aspx"
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            
            #line default
            #line hidden
            
            #line 1 ""
            // Turns off event validation for this page, so postback and callback arguments are not
            // checked against the values registered during rendering.
            @__ctrl.EnableEventValidation = false;
            
            #line default
            #line hidden
            // InitializeCulture is called before the content template is registered, so the
            // culture is set before any content control is created.
            this.InitializeCulture();
            // Only registers a builder. The controls under "mc" are created later, when the master
            // page instantiates the template, not during this call.
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlcCR));
        }
        
        /// <summary>
        /// Creates the actions band and stores it in actions. It applies the stylesheet skin, sets
        /// the ID and attaches DoOnGetActions to the band's OnGetActions event, so the page handles
        /// that event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.ActionsBand @__BuildControlactions() {
            global::Dorlevel.WEB.UI.ActionsBand @__ctrl;
            
            #line 172 "NPTemelSet\Cash\CashReceipts.aspx"
            @__ctrl = new global::Dorlevel.WEB.UI.ActionsBand();
            
            #line default
            #line hidden
            this.actions = @__ctrl;
            
            #line 172 "NPTemelSet\Cash\CashReceipts.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 172 "NPTemelSet\Cash\CashReceipts.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 172 "NPTemelSet\Cash\CashReceipts.aspx"
            @__ctrl.ID = "actions";
            
            #line default
            #line hidden
            
            #line 172 "NPTemelSet\Cash\CashReceipts.aspx"
            @__ctrl.OnGetActions += new Dorlevel.WEB.UI.OnGetActions(this.DoOnGetActions);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs the base setup, builds the control tree, then attaches the shared dependency list
        /// the constructor filled and turns on request validation. The list is usable here only
        /// because a constructor has already run for this instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_cash_cashreceipts_aspx.@__fileDependencies);
            // ValidateInput marks Form, QueryString and Cookies to be checked when they are read,
            // so it comes after the tree is built and before any code reads those collections.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns one fixed value for every instance of this page type; nothing here derives it
        /// from instance state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1634405959;
        }
        
        /// <summary>
        /// Passes the request straight to the base implementation, which runs the page life cycle;
        /// nothing is added before or after that call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System.Web;
    using System.Web.UI;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.ModelBinding;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using RCWebForms;
    
    
    /// <summary>
    /// Holds a static method that returns a new instance of the page. The class itself cannot be
    /// created, since its only constructor is private.
    /// </summary>
    internal class @FastObjectFactory_app_web_cashreceipts_aspx_c859fc79 {
        
        private @FastObjectFactory_app_web_cashreceipts_aspx_c859fc79() {
        }
        
        /// <summary>
        /// Each call runs the page constructor, so the first call in an application domain also
        /// fills the shared dependency list.
        /// </summary>
        private static object @Create_ASP_nptemelset_cash_cashreceipts_aspx() {
            return new global::ASP.nptemelset_cash_cashreceipts_aspx();
        }
    }
}
#pragma warning restore 1591
