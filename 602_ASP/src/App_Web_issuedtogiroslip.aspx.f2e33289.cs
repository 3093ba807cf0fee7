/// <summary>
/// Serves one slip page for customer promissory notes, issued to giro, whose behaviour comes from
/// TSSlipBusinessPage; the outer class only answers that base class's override hooks. Those hooks
/// supply the base with the part manager PM, the single part dpCusPNoteIssuedGiroSlip to activate,
/// the caption resources and the catalog key for the slip number. The ASP subclass builds the
/// control tree that fills those fields: content placeholder "mc" of Main.master holds UpdatePanel
/// m, m holds PM, and PM's DPartList holds the part that loads CustPNoteIssuedGiroSlip.ascx. The
/// part's DPartID and PM's ActiveDPartID are both "CCRS", which keeps the manager and its active
/// part paired. A static list of file dependencies is built once, on the first construction, and
/// every instance reuses it.
/// </summary>
[Dorlevel.WEB.UI.BWFProgram(4)]
[Dorlevel.WEB.UI.BWFModule(7)]
public class NPTemelSet_CPN_CustomerPNote_IssuedToGiroSlip : Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes.TSSlipBusinessPage, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    /// Assigned in __BuildControlPM and returned by DoGetActiveDPM; it stays null until the control
    /// tree has been built.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Part.RCDPartManager PM;
    
    /// <summary>
    /// Assigned in __BuildControldpCusPNoteIssuedGiroSlip; it is both the part to activate and the
    /// target of the Caption resource registration.
    /// </summary>
    protected Dorlevel.WEB.UI.Part.RCDPartASCX dpCusPNoteIssuedGiroSlip;
    
    protected global::System.Web.UI.UpdatePanel m;
    
    /// <summary>
    /// Hides the base Profile with a typed view of Context.Profile; the cast throws if the
    /// configured profile is of another type.
    /// </summary>
    protected new global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected new ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Builds a new LanguageResource on every read from the pair (7, 1326); the short 7 is the same
    /// value as the BWFModule attribute.
    /// </summary>
    protected override Dorlevel.Core.LanguageResource ContainerCaption {
        get {
            return new Dorlevel.Core.LanguageResource(((short)(7)), 1326);
        }
    }
    
    /// <summary>
    /// Calls the base first so its registrations come before this one, then binds the part's
    /// Caption property to the resource (7, 109).
    /// </summary>
    protected override void DoAddManualLanguageResource() {
        base.DoAddManualLanguageResource();
        this.LangBag.AddControlPropRes(this.dpCusPNoteIssuedGiroSlip, new Dorlevel.Core.LanguageResource(((short)(7)), 109), "Caption");
    }
    
    /// <summary>
    /// Hands the base the PM manager, whose ActiveDPartID "CCRS" names the part that
    /// DoGetDPCToActivate returns.
    /// </summary>
    protected override Dorlevel.WEB.UI.Part.RCDPartManager DoGetActiveDPM() {
        return this.PM;
    }
    
    protected override Dorlevel.WEB.UI.Part.RCDPartControl DoGetDPCToActivate() {
        return this.dpCusPNoteIssuedGiroSlip;
    }

    
    /// <summary>
    /// The catalog constant returned here is the key the base uses to look up the code ID of this
    /// slip's number.
    /// </summary>
    protected override string DoGetCodeIDKeyOfSlipNo() {
        return Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSPNOTE_ISSUED_GIRO_SLIP_CODE;
    }
}
namespace ASP {
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_cpn_customerpnote_issuedtogiroslip_aspx : global::NPTemelSet_CPN_CustomerPNote_IssuedToGiroSlip, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true after the dependency list is stored, so only the first constructed instance
        /// builds the array.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared by all instances; the constructor writes it and FrameworkInitialize passes it to
        /// AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_cpn_customerpnote_issuedtogiroslip_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/NPTemelSet/CPN/CustomerPNote/IssuedToGiroSlip.aspx";
            // Only the first instance enters; later ones reuse the stored dependency object.
            if ((global::ASP.nptemelset_cpn_customerpnote_issuedtogiroslip_aspx.@__initialized == false)) {
                // Indices 0 through 35 fill all 36 slots; adding a file means enlarging the array
                // to match.
                dependencies = new string[36];
                dependencies[0] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/SlipCompletion.ascx";
                dependencies[1] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[2] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/SlipCompletion.ascx.cs";
                dependencies[3] = "~/NPTemelSet/CPN/CustomerPNote/IssuedToGiroSlip.aspx.cs";
                dependencies[4] = "~/NMasterPages/Header.master";
                dependencies[5] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CPNMultipleSelectionList.ascx";
                dependencies[6] = "~/NUserControls/NPCommon/InfoDisplay.ascx.cs";
                dependencies[7] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[8] = "~/NMasterPages/Header.master.cs";
                dependencies[9] = "~/NPTemelSet/CPN/CustomerPNote/IssuedToGiroSlip.aspx";
                dependencies[10] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[11] = "~/NUserControls/NPCommon/InfoDisplay.ascx";
                dependencies[12] = "~/NUserControls/footer.ascx.cs";
                dependencies[13] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[14] = "~/NMasterPages/Basic.master.cs";
                dependencies[15] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/SlipMaster.ascx";
                dependencies[16] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CPNMultipleSelectionList.ascx.cs";
                dependencies[17] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CNPFilterPanel.ascx.cs";
                dependencies[18] = "~/NMasterPages/Basic.master";
                dependencies[19] = "~/NUserControls/footer.ascx";
                dependencies[20] = "~/NUserControls/NPCommon/ObjectPersistency.ascx";
                dependencies[21] = "~/NUserControls/ImageHeader.ascx";
                dependencies[22] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/SlipItemsGrid.ascx.cs";
                dependencies[23] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[24] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/SlipSummaryInfo.ascx.cs";
                dependencies[25] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/SlipSummaryInfo.ascx";
                dependencies[26] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[27] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/SlipMaster.ascx.cs";
                dependencies[28] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPNote/CustPNoteIssuedGiroSlip.ascx.cs";
                dependencies[29] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CNPFilterPanel.ascx";
                dependencies[30] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/SlipItemsGrid.ascx";
                dependencies[31] = "~/NUserControls/NPCommon/ObjectPersistency.ascx.cs";
                dependencies[32] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPNote/CustPNoteIssuedGiroSlip.ascx";
                dependencies[33] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[34] = "~/NMasterPages/Main.master.cs";
                dependencies[35] = "~/NMasterPages/Main.master";
                global::ASP.nptemelset_cpn_customerpnote_issuedtogiroslip_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_cpn_customerpnote_issuedtogiroslip_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds and is set again on every construction, not
            // only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControldpCusPNoteIssuedGiroSlip() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpCusPNoteIssuedGiroSlip = @__ctrl;
            // The literal "[]" is the markup value; DoAddManualLanguageResource separately binds
            // this property to a language resource.
            @__ctrl.Caption = "[]";

            @__ctrl.ID = "dpCusPNoteIssuedGiroSlip";
            @__ctrl.DPartID = "CCRS";
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPNote/CustPNoteIssuedGi" +
                "roSlip.ascx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.WebControls.MultiView @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl1 = this.@__BuildControldpCusPNoteIssuedGiroSlip();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartManager @__BuildControlPM() {
            global::Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.PM = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PM";
            @__ctrl.ActiveDPartID = "CCRS";
            // Parses "99%" with the invariant culture so the result does not depend on the
            // server's culture settings.
            @__ctrl.Width = ((System.Web.UI.WebControls.Unit)(global::System.Web.UI.WebControls.Unit.Parse("99%", global::System.Globalization.CultureInfo.InvariantCulture)));
            // Runs last, after ActiveDPartID is set, so the part named "CCRS" is added to the
            // manager that is already configured for it.
            this.@__BuildControl__control3(@__ctrl.DPartList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl1 = this.@__BuildControlPM();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlm() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.m = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "m";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlc(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.UpdatePanel @__ctrl1 = this.@__BuildControlm();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nptemelset_cpn_customerpnote_issuedtogiroslip_aspx @__ctrl) {
            this.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlc)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_cpn_customerpnote_issuedtogiroslip_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1283318414;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
