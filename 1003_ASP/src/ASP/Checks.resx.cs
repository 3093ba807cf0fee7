/*
 * Builds the control tree of the Checks.aspx page in code, as a subclass of the code-behind class
 * NPTemelSet_CPN_CustomerCheck_Checks. The constructor records the page's virtual path and sets
 * the script timeout. The first instance also computes the page's wrapped file dependencies,
 * guarded by static fields. FrameworkInitialize then builds the tree, attaches those dependencies
 * and marks request input for validation. The tree runs from the master page's "mc" content to a
 * language bag and an UpdatePanel, then to an actions band and a part manager holding seven
 * user-control parts. Each __BuildControl method creates one control, stores it in the matching
 * protected field of the base class and returns it to its parent builder.
 */
namespace ASP
{
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Part;
    using Dorlevel.Core.UI.Actions;
    using Dorlevel.WEB.WebForms.Core;
    using Dorlevel.Core;
    using Dorlevel.Database;
    using Dorlevel.WEB.WebForms.Core.Common;
    using Dorlevel.Core.Data;
    
    
    /// <summary>
    /// Fields such as LangBag, Actions, PartManager and the dp* parts, and the handler
    /// DoOnGetActions, come from the base class. The builders below assign and wire them before any
    /// code-behind logic runs.
    /// </summary>
    public class nptemelset_cpn_customercheck_checks_aspx : NPTemelSet_CPN_CustomerCheck_Checks
    {
        #region Fields
        /// <summary>
        /// Static, so it is shared by every instance of this page type. It stays false only until
        /// the first constructor has computed __fileDependencies.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// Holds the result of GetWrappedFileDependencies. Every later instance reuses it in
        /// FrameworkInitialize instead of rebuilding the list.
        /// </summary>
        private static object __fileDependencies;
        #endregion

        [System.Diagnostics.DebuggerNonUserCode()]
        public nptemelset_cpn_customercheck_checks_aspx()
        {
            string[] dependencies;
            // Set before anything else so the page can resolve "~/" paths relative to its own
            // location.
            this.AppRelativeVirtualPath = "~/NPTemelSet/CPN/CustomerCheck/Checks.aspx";
            // Only the first constructed instance enters this block. Later instances skip straight
            // to the timeout assignment.
            if ((__initialized == false))
            {
                // The array size must equal the number of entries filled below, indexes 0 to 31.
                // Adding or removing a dependency means changing this size too.
                dependencies = new string[32];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NPTemelSet/CPN/CustomerCheck/Checks.aspx";
                dependencies[3] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/CustomerCPNViewer.ascx";
                dependencies[4] = "~/NMasterPages/Header.master";
                dependencies[5] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheck/CustomerChecks.ascx.cs";
                dependencies[6] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/CPNIssuedSlipViewer.ascx.cs";
                dependencies[7] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/CPNReceivedSlipViewer.ascx.cs";
                dependencies[8] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[9] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheck/CustomerChecksIssuedSlipViewer.ascx";
                dependencies[10] = "~/NUserControls/footer.ascx.cs";
                dependencies[11] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[12] = "~/NMasterPages/Main.master.cs";
                dependencies[13] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[14] = "~/NMasterPages/Header.master.cs";
                dependencies[15] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/CPNReceivedSlipViewer.ascx";
                dependencies[16] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheck/CustomerChecks.ascx";
                dependencies[17] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheck/CustomerChecksViewer.ascx.cs";
                dependencies[18] = "~/NUserControls/footer.ascx";
                dependencies[19] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[20] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[21] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheck/CustomerCheckReceivedSlipViewer.ascx.cs";
                dependencies[22] = "~/NPTemelSet/CPN/CustomerCheck/Checks.aspx.cs";
                dependencies[23] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheck/CustomerChecksIssuedSlipViewer.ascx.cs";
                dependencies[24] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[25] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/CustomerCPNViewer.ascx.cs";
                dependencies[26] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/CPNIssuedSlipViewer.ascx";
                dependencies[27] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheck/CustomerChecksViewer.ascx";
                dependencies[28] = "~/NMasterPages/Basic.master.cs";
                dependencies[29] = "~/NUserControls/ImageHeader.ascx";
                dependencies[30] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[31] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheck/CustomerCheckReceivedSlipViewer.ascx";
                // Converts the path list into the form AddWrappedFileDependencies expects. A
                // change to any listed master page, page or user control file then counts as a
                // change to this page.
                __fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after __fileDependencies has been assigned, so instances
                // that see it as true also find a computed value.
                __initialized = true;
            }
            // HttpServerUtility.ScriptTimeout is in seconds. It is set on every instance, so every
            // request to this page gets this very long limit.
            this.Server.ScriptTimeout = 30000000;
        }
        
        #region Control Tree

        /// <summary>
        /// The bag is stored in LangBag, which DoAddManualLanguageResource in the code-behind uses
        /// to swap the bracketed default captions for language resources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlLangBag()
        {
            global::Dorlevel.WEB.UI.LanguageBagExtender __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "LangBag";
            return __ctrl;
        }
        
        /// <summary>
        /// Subscribing DoOnGetActions lets the band ask the page for its action list.
        /// ApplyStyleSheetSkin applies the page theme's skin to the band before the ID is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.ActionsBand __BuildControlActions()
        {
            global::Dorlevel.WEB.UI.ActionsBand __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.ActionsBand();
            this.Actions = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Actions";
            __ctrl.OnGetActions += new global::Dorlevel.WEB.UI.OnGetActions(this.DoOnGetActions);
            return __ctrl;
        }
        
        /// <summary>
        /// ID and DPartID are both "dpCustomerChecks". The part manager's ActiveDPartID, and the
        /// check in AddLocalActionData, compare against DPartID. FileName is the user control this
        /// part shows. The bracketed caption is only a default until the language bag replaces it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControldpCustomerChecks()
        {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpCustomerChecks = __ctrl;
            __ctrl.Caption = "[Müşteri Çekleri]";
            __ctrl.ID = "dpCustomerChecks";
            __ctrl.DPartID = "dpCustomerChecks";
            __ctrl.FileName = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheck/CustomerChecks.ascx";
            return __ctrl;
        }
        
        /// <summary>
        /// Same pattern as dpCustomerChecks. The DPartID string must match the one passed to
        /// AddLocalActionData, or the action for this part is never hidden while the part is
        /// active.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControldpNewChecksReceived()
        {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpNewChecksReceived = __ctrl;
            __ctrl.Caption = "[Cari Hesap Çek Alındı Kaydı]";
            __ctrl.ID = "dpNewChecksReceived";
            __ctrl.DPartID = "dpNewChecksReceived";
            __ctrl.FileName = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheck/CusCheckReceivedSlip.ascx";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControldpNewChecksIssued()
        {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpNewChecksIssued = __ctrl;
            __ctrl.Caption = "[Cari Hesaba Çek Cirosu]";
            __ctrl.ID = "dpNewChecksIssued";
            __ctrl.DPartID = "dpNewChecksIssued";
            __ctrl.FileName = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheck/CustCheckIssuedGiroSlip.ascx";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControldpNewChecksIssuedForCollection()
        {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpNewChecksIssuedForCollection = __ctrl;
            __ctrl.Caption = "[Tahsil Hesabına Çek Cirosu]";
            __ctrl.ID = "dpNewChecksIssuedForCollection";
            __ctrl.DPartID = "dpNewChecksIssuedForCollection";
            __ctrl.FileName = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheck/CustCheckIssuedCollectionSlip.ascx";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControldpNewChecksIssuedForGuarantee()
        {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpNewChecksIssuedForGuarantee = __ctrl;
            __ctrl.Caption = "[Teminat Hesabına Çek Cirosu]";
            __ctrl.ID = "dpNewChecksIssuedForGuarantee";
            __ctrl.DPartID = "dpNewChecksIssuedForGuarantee";
            __ctrl.FileName = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheck/CustCheckIssuedGuaranteeSlip.ascx";
            return __ctrl;
        }
        
        /// <summary>
        /// AddDefaultActions in the code-behind adds no local action for this part. Its caption
        /// resource is bound with a different first number than the 9 used for most of the other
        /// parts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControldpNewSupplierBouncedCheck()
        {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpNewSupplierBouncedCheck = __ctrl;
            __ctrl.Caption = "[Satıcıdan Gelen Karşılıksız Çek Dekontu]";
            __ctrl.ID = "dpNewSupplierBouncedCheck";
            __ctrl.DPartID = "dpNewSupplierBouncedCheck";
            __ctrl.FileName = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheck/SupplierBouncedCheck.ascx";
            return __ctrl;
        }

        /// <summary>
        /// Like dpNewSupplierBouncedCheck, this part has a caption resource but no matching entry
        /// in AddDefaultActions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControldpNewBankBouncedCheck()
        {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpNewBankBouncedCheck = __ctrl;
            __ctrl.Caption = "[Bankadan Gelen Karşılıksız Çek Dekontu]";
            __ctrl.ID = "dpNewBankBouncedCheck";
            __ctrl.DPartID = "dpNewBankBouncedCheck";
            __ctrl.FileName = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheck/BankBouncedCheck.ascx";
            return __ctrl;
        }

        /// <summary>
        /// Fills the part manager's DPartList with the seven parts, in the order they appear in the
        /// list. The whitespace literals between them only reproduce the markup's layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(global::System.Web.UI.WebControls.MultiView __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX dpCustomerChecks = this.__BuildControldpCustomerChecks();
            __parser.AddParsedSubObject(dpCustomerChecks);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX dpNewChecksReceived = this.__BuildControldpNewChecksReceived();
            __parser.AddParsedSubObject(dpNewChecksReceived);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX dpNewChecksIssued = this.__BuildControldpNewChecksIssued();
            __parser.AddParsedSubObject(dpNewChecksIssued);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX dpNewChecksIssuedForCollection = this.__BuildControldpNewChecksIssuedForCollection();
            __parser.AddParsedSubObject(dpNewChecksIssuedForCollection);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX dpNewChecksIssuedForGuarantee = this.__BuildControldpNewChecksIssuedForGuarantee();
            __parser.AddParsedSubObject(dpNewChecksIssuedForGuarantee);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX dpNewSupplierBouncedCheck = this.__BuildControldpNewSupplierBouncedCheck();
            __parser.AddParsedSubObject(dpNewSupplierBouncedCheck);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX dpNewBankBouncedCheck = this.__BuildControldpNewBankBouncedCheck();
            __parser.AddParsedSubObject(dpNewBankBouncedCheck);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// ActiveDPartID starts at "dpCustomerChecks", so the customer checks list is the first
        /// part shown. It also stops AddLocalActionData from offering the list action on the first
        /// load.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartManager __BuildControlPartManager()
        {
            global::Dorlevel.WEB.UI.Part.RCDPartManager __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.PartManager = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "PartManager";
            __ctrl.ActiveDPartID = "dpCustomerChecks";
            // A percentage unit, so the manager takes 99 percent of its container's width.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
            // Runs after the manager's own properties are set and fills its DPartList, which is
            // passed in as the MultiView parameter.
            this.__BuildControl__control3(__ctrl.DPartList);
            return __ctrl;
        }
        
        /// <summary>
        /// Content of the UpdatePanel template. The actions band is added before the part manager,
        /// so it renders above the parts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(global::System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::Dorlevel.WEB.UI.ActionsBand Actions = this.__BuildControlActions();
            __parser.AddParsedSubObject(Actions);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::Dorlevel.WEB.UI.Part.RCDPartManager PartManager = this.__BuildControlPartManager();
            __parser.AddParsedSubObject(PartManager);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// The manager's contents are not built here. ContentTemplate wraps
        /// __BuildControl__control2, so the actions band and part manager exist only once the panel
        /// instantiates its template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupdPage()
        {
            global::System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new global::System.Web.UI.UpdatePanel();
            this.updPage = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            __ctrl.ID = "updPage";
            // Always means this panel re-renders on every asynchronous postback, not only when one
            // of its own triggers fires.
            __ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Always;
            return __ctrl;
        }
        
        /// <summary>
        /// Content for the master page's "mc" placeholder. LangBag is added before and outside the
        /// UpdatePanel, so partial updates inside the panel do not re-render the bag itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(global::System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Dorlevel.WEB.UI.LanguageBagExtender LangBag = this.__BuildControlLangBag();
            __parser.AddParsedSubObject(LangBag);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.UpdatePanel updPage = this.__BuildControlupdPage();
            __parser.AddParsedSubObject(updPage);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// InitializeCulture runs before the content template is registered, so culture settings
        /// are in place before any content control is created. The "mc" key must match a
        /// ContentPlaceHolder ID in Main.master for the content to appear.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(nptemelset_cpn_customercheck_checks_aspx __ctrl)
        {
            this.MasterPageFile = "~/NMasterPages/Main.master";
            this.EnableEventValidation = false;
            this.InitializeCulture();
            base.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        #endregion
        #region Framework Hooks
        
        /// <summary>
        /// The order matters. The tree and its field assignments must exist before dependencies are
        /// attached. ValidateInput only marks the request so its collections are checked when they
        /// are first read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            return 1536836421;
        }
        
        /// <summary>
        /// Adds nothing of its own and hands the request straight to the base page pipeline.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
        }
        #endregion
    }
}
