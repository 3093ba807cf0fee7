namespace ASP {
    // Compiled class of IssuedToGiroSlip.aspx, built from its markup as the company note IssuedSlip page is.
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;
    using Dorlevel.Core;
    using Dorlevel.WEB.UI.Part;
    using static Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes;
    using Dorlevel.WEB.UI;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_cpn_customercheck_issuedtogiroslip_aspx : global::NPTemelSet_CPN_CustomerCheck_IssuedToGiroSlip, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so the first instance of this page type builds the dependency list below and
        /// every later instance reuses it.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_cpn_customercheck_issuedtogiroslip_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/NPTemelSet/CPN/CustomerCheck/IssuedToGiroSlip.aspx";
            if ((global::ASP.nptemelset_cpn_customercheck_issuedtogiroslip_aspx.@__initialized == false)) {
                // The array length must equal the number of entries; each index from 0 to 35 is
                // assigned exactly once.
                dependencies = new string[36];
                dependencies[0] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/SlipCompletion.ascx";
                dependencies[1] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[2] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/SlipCompletion.ascx.cs";
                dependencies[3] = "~/NMasterPages/Header.master";
                dependencies[4] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CPNMultipleSelectionList.ascx";
                dependencies[5] = "~/NUserControls/NPCommon/InfoDisplay.ascx.cs";
                dependencies[6] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[7] = "~/NMasterPages/Header.master.cs";
                dependencies[8] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[9] = "~/NUserControls/NPCommon/InfoDisplay.ascx";
                dependencies[10] = "~/NMasterPages/Basic.master.cs";
                dependencies[11] = "~/NUserControls/footer.ascx.cs";
                dependencies[12] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[13] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheck/CustCheckIssuedGiroSlip.ascx";
                dependencies[14] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/SlipMaster.ascx";
                dependencies[15] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CPNMultipleSelectionList.ascx.cs";
                dependencies[16] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CNPFilterPanel.ascx.cs";
                dependencies[17] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheck/CustCheckIssuedGiroSlip.ascx.cs";
                dependencies[18] = "~/NUserControls/footer.ascx";
                dependencies[19] = "~/NUserControls/NPCommon/ObjectPersistency.ascx";
                dependencies[20] = "~/NUserControls/ImageHeader.ascx";
                dependencies[21] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/SlipItemsGrid.ascx.cs";
                dependencies[22] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[23] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/SlipSummaryInfo.ascx.cs";
                dependencies[24] = "~/NPTemelSet/CPN/CustomerCheck/IssuedToGiroSlip.aspx.cs";
                dependencies[25] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/SlipSummaryInfo.ascx";
                dependencies[26] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[27] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/SlipMaster.ascx.cs";
                dependencies[28] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CNPFilterPanel.ascx";
                dependencies[29] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/SlipItemsGrid.ascx";
                dependencies[30] = "~/NUserControls/NPCommon/ObjectPersistency.ascx.cs";
                dependencies[31] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[32] = "~/NMasterPages/Main.master.cs";
                dependencies[33] = "~/NMasterPages/Basic.master";
                dependencies[34] = "~/NPTemelSet/CPN/CustomerCheck/IssuedToGiroSlip.aspx";
                dependencies[35] = "~/NMasterPages/Main.master";
                // A change to any listed file, including the master pages and user controls,
                // invalidates this page so ASP.NET rebuilds it.
                global::ASP.nptemelset_cpn_customercheck_issuedtogiroslip_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_cpn_customercheck_issuedtogiroslip_aspx.@__initialized = true;
            }
            // Runs for every instance, not only the first. ScriptTimeout is in seconds, so
            // 30000000 allows about 347 days per request; ASP.NET applies it only when debug mode
            // is off.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControldpCusCheckIssuedGiroSlip() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpCusCheckIssuedGiroSlip = @__ctrl;
            // Placeholder only; DoAddManualLanguageResource registers the localized caption for
            // this control.
            @__ctrl.Caption = "[]";
            @__ctrl.ID = "dpCusCheckIssuedGiroSlip";
            // Kept equal to PM.ActiveDPartID below; the page also returns this control from
            // DoGetDPCToActivate.
            @__ctrl.DPartID = "CCRS";
            // The same path appears in the dependency list, so editing that user control also
            // invalidates this page.
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheck/CustCheckIssuedGiroSlip.ascx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.WebControls.MultiView @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl1;
            @__ctrl1 = this.@__BuildControldpCusCheckIssuedGiroSlip();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartManager @__BuildControlPM() {
            global::Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.PM = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The stylesheet skin is applied before ID and Width are set, so the values set here
            // override any the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PM";
            @__ctrl.ActiveDPartID = "CCRS";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
            // The entry part goes into the manager's DPartList, between whitespace literals.
            this.@__BuildControl__control3(@__ctrl.DPartList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl1;
            @__ctrl1 = this.@__BuildControlPM();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlm() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.m = @__ctrl;
            @__ctrl.TemplateControl = this;
            // PM and dpCusCheckIssuedGiroSlip are assigned only when this template is instantiated,
            // so they stay null until the panel builds its content.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "m";
            // With Always, the panel re-renders on every asynchronous postback, not only on those
            // raised by its own triggers.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlc(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1 = this.@__BuildControlm();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_cpn_customercheck_issuedtogiroslip_aspx @__ctrl) {
            // The master page is set while the tree is built, before the master is loaded; "mc"
            // below must match a ContentPlaceHolder ID in Main.master.
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            // Culture is set before any controls or templates are created, so controls built
            // afterwards see the request culture.
            this.InitializeCulture();
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlc)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Order matters: base setup runs first, then the control tree is built, then the
            // shared dependency list is attached.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_cpn_customercheck_issuedtogiroslip_aspx.@__fileDependencies);
            // Marks the form, query string and cookie values for validation when each collection
            // is first read.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 907712365;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
