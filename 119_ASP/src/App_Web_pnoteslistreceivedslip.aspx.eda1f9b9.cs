/*
 * Defines a customer promissory-note report page and the page type that builds its control tree.
 * The outer class plugs into a report base page typed by a UI, a POPS and a DAL type; it adds
 * three parameter keys to the list the base asks for, hands its UIObject to the filter user
 * control during init, and sets two filter settings on form load. The ASP subclass builds the
 * page: it picks the master page and fills five custom placeholders, of which only cphCustom1
 * holds controls (a label and editor pair plus the filter). It also records the page's file
 * dependencies once per type in static fields. ucFilter is only assigned when the cphCustom1
 * template is instantiated, so OnInit depends on that having happened first.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;

[Dorlevel.WEB.UI.BWFProgramAttribute(21)]
[Dorlevel.WEB.UI.BWFModuleAttribute(7)]
public class NPTemelSet_CPN_CustomerPNote_Reports_PNotesListReceivedSlip : Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes.Common.CPNReportWPage<Dorlevel.UIService.Core.CheckPromissoryNotes.Reports.CustomerPNotesListReceivedSlipUI, Dorlevel.POPS.Core.CheckPromissoryNotes.Reports.IFDOfPNotesListReceivedSlipPOPS, Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.IFDOfPNotesListGeneral>, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    /// Assigned by __BuildControlLangBag when the cphCustom1 template is instantiated; it is null
    /// until then.
    /// </summary>
    protected Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    
    /// <summary>
    /// Label paired with rcteCPNGeneralCode through the shared UIPOPKey "CPNGeneralCode" set in
    /// their builders.
    /// </summary>
    protected Dorlevel.WEB.UI.RCLabel rclbCPNGeneralCode;
    
    /// <summary>
    /// Text editor bound to the same UIPOPKey as rclbCPNGeneralCode.
    /// </summary>
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteCPNGeneralCode;
    
    /// <summary>
    /// Filter user control that OnInit and DoFormLoad configure; it is created by
    /// __BuildControlucFilter inside the cphCustom1 template.
    /// </summary>
    protected ASP.nusercontrols_nptemelset_checkpromissorynotes_reports_common_cpnfilter_ascx ucFilter;
    
    /// <summary>
    /// Hides the inherited Profile with a typed view of the context profile; the cast throws
    /// InvalidCastException if the context holds a different profile type.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// Typed view of the current application instance; the cast throws if the application object is
    /// not ASP.global_asax.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    /// <summary>
    /// Reports one visible custom tab; of the five custom placeholders filled by
    /// __BuildControlTree, only cphCustom1 carries controls.
    /// </summary>
    protected override int GetVisibleCustomTabsCount() {
        return 1;
    }

    /// <summary>
    /// Calling the base first keeps the base keys ahead of these three; List allows duplicates, so
    /// a key the base already added would appear twice.
    /// </summary>
    protected override void DoAddParameterKeyList(List<string> list) {
        base.DoAddParameterKeyList(list);
        #region Generated Parameters
        list.Add("Core.Project");
        list.Add("CAUsageType");
        list.Add("Core.IsHeadQuarter");
        #endregion

    }

    /// <summary>
    /// The base init runs before the filter gets the page's UIObject, so anything the base sets up
    /// for UIObject is in place when SetMainPOPS receives it.
    /// </summary>
    protected override void OnInit(EventArgs e) {
        base.OnInit(e);
        ucFilter.SetMainPOPS(this.UIObject);
    }

    /// <summary>
    /// The filter settings are applied after the base load logic, so they take precedence over any
    /// values the base assigns to ucFilter during the same load.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e) {
        base.DoFormLoad(sender, e);
        ucFilter.StateHasReturn = false;
        ucFilter.FilterModuleType = Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CustomerPNote;
    }
}
namespace ASP {
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_cpn_customerpnote_reports_pnoteslistreceivedslip_aspx : global::NPTemelSet_CPN_CustomerPNote_Reports_PNotesListReceivedSlip, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of this page type; it guards the one-time build of
        /// __fileDependencies in the constructor.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list built on first construction and added to each instance
        /// in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_cpn_customerpnote_reports_pnoteslistreceivedslip_aspx() {
            string[] dependencies;
            ((global::System.Web.UI.TemplateControl)(this)).AppRelativeVirtualPath = "~/NPTemelSet/CPN/CustomerPNote/Reports/PNotesListReceivedSlip.aspx";
            // Only the first construction builds the dependency list; later instances reuse the
            // static value.
            if ((global::ASP.nptemelset_cpn_customerpnote_reports_pnoteslistreceivedslip_aspx.@__initialized == false)) {
                // Sized to 32 to match the entries at indexes 0 through 31.
                dependencies = new string[32];
                dependencies[0] = "~/NPTemelSet/CPN/CustomerPNote/Reports/PNotesListReceivedSlip.aspx";
                dependencies[1] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Reports/Common/CPNFilter.ascx.cs";
                dependencies[2] = "~/NMasterPages/Basic.master";
                dependencies[3] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[4] = "~/NUserControls/OrderBy/OrderUserControl.ascx.cs";
                dependencies[5] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CNPFilterPanel.ascx";
                dependencies[6] = "~/NUserControls/Filter/FilterUserControl.ascx.cs";
                dependencies[7] = "~/NUserControls/ShowMessage.ascx";
                dependencies[8] = "~/NPTemelSet/CPN/CustomerPNote/Reports/PNotesListReceivedSlip.aspx.cs";
                dependencies[9] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Reports/Common/CPNFilter.ascx";
                dependencies[10] = "~/NMasterPages/Filtering.master.cs";
                dependencies[11] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[12] = "~/NUserControls/footer.ascx.cs";
                dependencies[13] = "~/NMasterPages/Basic.master.cs";
                dependencies[14] = "~/NMasterPages/Main.master.cs";
                dependencies[15] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CPNMultipleSelectionList.ascx.cs";
                dependencies[16] = "~/NMasterPages/Header.master.cs";
                dependencies[17] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CNPFilterPanel.ascx.cs";
                dependencies[18] = "~/NMasterPages/Filtering.master";
                dependencies[19] = "~/NMasterPages/Header.master";
                dependencies[20] = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CPNMultipleSelectionList.ascx";
                dependencies[21] = "~/NUserControls/Filter/FilterUserControl.ascx";
                dependencies[22] = "~/NUserControls/OrderBy/OrderUserControl.ascx";
                dependencies[23] = "~/NUserControls/footer.ascx";
                dependencies[24] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[25] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[26] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[27] = "~/NUserControls/ImageHeader.ascx";
                dependencies[28] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[29] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[30] = "~/NMasterPages/Main.master";
                dependencies[31] = "~/NUserControls/ShowMessage.ascx.cs";
                // Wraps the path list once and stores it statically for later
                // AddWrappedFileDependencies calls.
                global::ASP.nptemelset_cpn_customerpnote_reports_pnoteslistreceivedslip_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_cpn_customerpnote_reports_pnoteslistreceivedslip_aspx.@__initialized = true;
            }
            ((global::System.Web.UI.Page)(this)).Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbCPNGeneralCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbCPNGeneralCode = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "rclbCPNGeneralCode";
            @__ctrl.Width = new Unit(150, UnitType.Pixel);
            @__ctrl.Text = "[Veren/Verilen]";
            // Label and editor share this key, which ties the pair to the same UIPOPKey entry.
            @__ctrl.UIPOPKey = "CPNGeneralCode";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteCPNGeneralCode() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteCPNGeneralCode = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "rcteCPNGeneralCode";
            @__ctrl.Width = new Unit(150, UnitType.Pixel);
            @__ctrl.UIPOPKey = "CPNGeneralCode";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_checkpromissorynotes_reports_common_cpnfilter_ascx @__BuildControlucFilter() {
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_reports_common_cpnfilter_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_checkpromissorynotes_reports_common_cpnfilter_ascx();
            this.ucFilter = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "ucFilter";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControlLangBag();
            @__parser.AddParsedSubObject(@__ctrl1);
            // One HTML literal split over two lines and joined with +; it opens the table and the
            // first cell sized to 150px.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <table style=\"width: 100%\" id=\"tbl\">\r\n        <tr>\r\n            <td align" +
                    "=\"left\" style=\"width: 150px\">\r\n                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl2 = this.@__BuildControlrclbCPNGeneralCode();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td align=\"left\">\r\n                "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl3 = this.@__BuildControlrcteCPNGeneralCode();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            global::ASP.nusercontrols_nptemelset_checkpromissorynotes_reports_common_cpnfilter_ascx @__ctrl4 = this.@__BuildControlucFilter();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent3(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent4(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent5(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_cpn_customerpnote_reports_pnoteslistreceivedslip_aspx @__ctrl) {
            ((global::System.Web.UI.Page)(@__ctrl)).Title = "";
            ((global::System.Web.UI.Page)(@__ctrl)).MasterPageFile = "~/NMasterPages/Filtering.master";
            ((global::System.Web.UI.Page)(@__ctrl)).EnableEventValidation = false;
            // Runs culture initialization before any content template is registered, ahead of the
            // template controls being built.
            this.InitializeCulture();
            this.AddContentTemplate("cphCustom1", new global::System.Web.UI.CompiledTemplateBuilder(@__ctrl.@__BuildControlContent1));
            this.AddContentTemplate("cphCustom2", new global::System.Web.UI.CompiledTemplateBuilder(@__ctrl.@__BuildControlContent2));
            this.AddContentTemplate("cphCustom3", new global::System.Web.UI.CompiledTemplateBuilder(@__ctrl.@__BuildControlContent3));
            this.AddContentTemplate("cphCustom4", new global::System.Web.UI.CompiledTemplateBuilder(@__ctrl.@__BuildControlContent4));
            this.AddContentTemplate("cphCustom5", new global::System.Web.UI.CompiledTemplateBuilder(@__ctrl.@__BuildControlContent5));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // These five literals are the whitespace between the Content blocks of the page
            // markup.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_cpn_customerpnote_reports_pnoteslistreceivedslip_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 188556896;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
