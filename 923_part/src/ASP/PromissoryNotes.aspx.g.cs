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
    /// Builds the control tree for PromissoryNotes.aspx (laid out as the customer cheque Checks.aspx) on top of the code-behind class. The fields it fills
    /// (LangBag, Actions, the seven panels, PartManager, updPage) are declared there and must keep
    /// the same names and types.
    /// </summary>
    public class nptemelset_cpn_customerpnote_promissorynotes_aspx : NPTemelSet_CPN_CustomerPNote_PromissoryNotes
    {
        #region Fields
        /// <summary>
        /// Static, so it is shared by every instance in the application domain. The dependency list
        /// is built on the first construction only and reused afterwards.
        /// </summary>
        private static bool __initialized;
        private static object __fileDependencies;
        #endregion

        [System.Diagnostics.DebuggerNonUserCode()]
        public nptemelset_cpn_customerpnote_promissorynotes_aspx()
        {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/NPTemelSet/CPN/CustomerPNote/PromissoryNotes.aspx";
            if ((__initialized == false))
            {
                dependencies = new string[19];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NMasterPages/Main.master.cs";
                dependencies[2] = "~/NMasterPages/Basic.master";
                dependencies[3] = "~/NMasterPages/Basic.master.cs";
                dependencies[4] = "~/NMasterPages/Header.master";
                dependencies[5] = "~/NMasterPages/Header.master.cs";
                dependencies[6] = "~/NPTemelSet/CPN/CustomerPNote/PromissoryNotes.aspx";
                dependencies[7] = "~/NPTemelSet/CPN/CustomerPNote/PromissoryNotes.aspx.cs";
                dependencies[8] = "~/NUserControls/footer.ascx";
                dependencies[9] = "~/NUserControls/footer.ascx.cs";
                dependencies[10] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[11] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[12] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[13] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[14] = "~/NUserControls/ImageHeader.ascx";
                dependencies[15] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[16] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[17] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[18] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPNote/CustomerPromissoryNotes.ascx";
                // Wrapped once here, then attached to each instance in FrameworkInitialize.
                __fileDependencies = this.GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 is about 347 days (30000000 / 86400 ≈
            // 347.2). ASP.NET applies it only when compilation debug is off.
            this.Server.ScriptTimeout = 30000000;
        }
        
        #region Control Tree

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
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControldpCustomerPNotes()
        {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpCustomerPNotes = __ctrl;
            // Caption is also bound to a localized resource in DoAddManualLanguageResource, so
            // change the resource, not only this text.
            __ctrl.Caption = "[Müşteri Senetleri]";
            __ctrl.ID = "dpCustomerPNotes";
            // DPartID repeats the ID and is the key compared, ignoring case, with
            // PartManager.ActiveDPartID in AddLocalActionData. Renaming a panel means changing the
            // matching string there and in ActiveDPartID below.
            __ctrl.DPartID = "dpCustomerPNotes";
            __ctrl.FileName = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPNote/CustomerPromissoryNotes.ascx";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControldpNewPNotesReceived()
        {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpNewPNotesReceived = __ctrl;
            __ctrl.Caption = "[Cari Hesap Senet Alındı Kaydı]";
            __ctrl.ID = "dpNewPNotesReceived";
            __ctrl.DPartID = "dpNewPNotesReceived";
            __ctrl.FileName = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPNote/CustPNoteReceivedSlip.ascx";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControldpNewPNotesIssued()
        {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpNewPNotesIssued = __ctrl;
            __ctrl.Caption = "[Cari Hesaba Senet Cirosu]";
            __ctrl.ID = "dpNewPNotesIssued";
            __ctrl.DPartID = "dpNewPNotesIssued";
            __ctrl.FileName = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPNote/CustPNoteIssuedGiroSlip.ascx";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControldpNewPNotesIssuedForCollection()
        {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpNewPNotesIssuedForCollection = __ctrl;
            __ctrl.Caption = "[Tahsil Hesabına Senet Cirosu]";
            __ctrl.ID = "dpNewPNotesIssuedForCollection";
            __ctrl.DPartID = "dpNewPNotesIssuedForCollection";
            __ctrl.FileName = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPNote/CustPNoteIssuedCollectionSlip.ascx";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControldpNewPNotesIssuedForGuarantee()
        {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpNewPNotesIssuedForGuarantee = __ctrl;
            __ctrl.Caption = "[Teminat Hesabına Senet Cirosu]";
            __ctrl.ID = "dpNewPNotesIssuedForGuarantee";
            __ctrl.DPartID = "dpNewPNotesIssuedForGuarantee";
            __ctrl.FileName = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPNote/CustPNoteIssuedGuaranteeSlip.ascx";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControldpNewSupplierProtestedPNote()
        {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpNewSupplierProtestedPNote = __ctrl;
            __ctrl.Caption = "[Satıcıdan Gelen Protestolu Senet Dekontu]";
            __ctrl.ID = "dpNewSupplierProtestedPNote";
            __ctrl.DPartID = "dpNewSupplierProtestedPNote";
            __ctrl.FileName = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPNote/SupplierProtestedPNote.ascx";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControldpNewBankProtestedPNote()
        {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpNewBankProtestedPNote = __ctrl;
            __ctrl.Caption = "[Bankadan Gelen Protestolu Senet Dekontu]";
            __ctrl.ID = "dpNewBankProtestedPNote";
            __ctrl.DPartID = "dpNewBankProtestedPNote";
            __ctrl.FileName = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPNote/BankProtestedPNote.ascx";
            return __ctrl;
        }

        /// <summary>
        /// Fills the MultiView inside the part manager. Panels are added in this order, and the
        /// literals are the markup whitespace between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(global::System.Web.UI.WebControls.MultiView __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX dpCustomerPNotes = this.__BuildControldpCustomerPNotes();
            __parser.AddParsedSubObject(dpCustomerPNotes);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX dpNewPNotesReceived = this.__BuildControldpNewPNotesReceived();
            __parser.AddParsedSubObject(dpNewPNotesReceived);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX dpNewPNotesIssued = this.__BuildControldpNewPNotesIssued();
            __parser.AddParsedSubObject(dpNewPNotesIssued);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX dpNewPNotesIssuedForCollection = this.__BuildControldpNewPNotesIssuedForCollection();
            __parser.AddParsedSubObject(dpNewPNotesIssuedForCollection);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX dpNewPNotesIssuedForGuarantee = this.__BuildControldpNewPNotesIssuedForGuarantee();
            __parser.AddParsedSubObject(dpNewPNotesIssuedForGuarantee);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX dpNewSupplierProtestedPNote = this.__BuildControldpNewSupplierProtestedPNote();
            __parser.AddParsedSubObject(dpNewSupplierProtestedPNote);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX dpNewBankProtestedPNote = this.__BuildControldpNewBankProtestedPNote();
            __parser.AddParsedSubObject(dpNewBankProtestedPNote);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartManager __BuildControlPartManager()
        {
            global::Dorlevel.WEB.UI.Part.RCDPartManager __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.PartManager = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "PartManager";
            // Starts on the list panel, so on first load AddLocalActionData hides the list action
            // and offers the four entry actions. The value must equal one panel's DPartID.
            __ctrl.ActiveDPartID = "dpCustomerPNotes";
            // 99 percent of the containing width.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
            // The panels become children of DPartList, so they exist only after the manager itself
            // is built.
            this.__BuildControl__control3(__ctrl.DPartList);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(global::System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            // The actions band is built before the part manager and is wired to DoOnGetActions.
            // Its entries depend on which panel is active.
            global::Dorlevel.WEB.UI.ActionsBand Actions = this.__BuildControlActions();
            __parser.AddParsedSubObject(Actions);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::Dorlevel.WEB.UI.Part.RCDPartManager PartManager = this.__BuildControlPartManager();
            __parser.AddParsedSubObject(PartManager);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupdPage()
        {
            global::System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new global::System.Web.UI.UpdatePanel();
            this.updPage = __ctrl;
            __ctrl.TemplateControl = this;
            // The content is created from this template when the update panel instantiates it, not
            // at this point.
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            __ctrl.ID = "updPage";
            // Always re-renders on every asynchronous postback, so the actions band and the newly
            // active panel refresh together after a panel switch.
            __ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Always;
            return __ctrl;
        }
        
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
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(nptemelset_cpn_customerpnote_promissorynotes_aspx __ctrl)
        {
            // The master page must be set before content templates are added below.
            this.MasterPageFile = "~/NMasterPages/Main.master";
            // Posted values and events are not checked against those registered at render time.
            this.EnableEventValidation = false;
            // Called before any control is created, so the culture is in place before resources
            // are bound.
            this.InitializeCulture();
            // "mc" must match a ContentPlaceHolder ID in Main.master, or the page fails to build.
            base.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        #endregion
        #region Framework Hooks
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            // Only marks Form, QueryString and Cookies for checking. Values are checked when first
            // read, and a match raises HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            // Fixed hash for this page type, used by the framework when checking view state.
            // Changing it makes view state from pages already rendered fail to load.
            return -702315946;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
        }
        #endregion
    }
}
