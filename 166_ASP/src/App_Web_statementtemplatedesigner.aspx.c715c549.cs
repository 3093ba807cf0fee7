using System;
using System.Web;
using System.Web.Profile;
using System.Web.Caching;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.ClientWindow;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Core.UI;
using Dorlevel.UIService.Core.Common;
using Dorlevel.Core.UI.Actions;
using System.Data.SqlClient;
using Dorlevel.Packages;

#if false // repeat of StatementTemplateDesigner in 004_part/src/TemplateDesigner.aspx.cs (older version; the page class kept there)
/// <summary>
/// Designer page for statement templates. Session state is read-only here, so ASP.NET does not take
/// the exclusive session lock for these requests and session writes are not kept.
/// </summary>
[global::Dorlevel.WEB.UI.BWFCommonModuleAttribute()]
[global::Dorlevel.WEB.UI.BWFCommonProgramAttribute()]
public class StatementTemplateDesigner : Dorlevel.WEB.UI.RCUIBusinessPage<Dorlevel.UIService.Core.Common.StatementTemplateUI, Dorlevel.Core.UI.NoNECOPOPS>, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState {

    protected global::Dorlevel.WEB.ClientWindow.ClientWindowOpener ClDocument;

    protected new System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected new ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBag;

    protected global::Dorlevel.WEB.UI.ActionsBand PageActions;

    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpList;

    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpDsgn;

    protected global::Dorlevel.WEB.UI.Part.RCDPartManager DPM;

    protected global::System.Web.UI.UpdatePanel UPdMain;

    protected override void OnInit(System.EventArgs e) {
        base.OnInit(e);
        // Array order matters to the list part: new-template part id, package type, module number,
        // then program number. The list can then open the designer part with these values.
        this.dpList.SetData(new object[] {
                this.UIObject.GetNewTemplateDPartId(),
                this.UIObject.GetPackageType(),
                this.UIObject.GetModuleNo(),
                this.UIObject.GetProgramNo()});
    }

    /// <summary>
    /// Builds a fresh Hashtable on every open so that parameters from an earlier open never carry
    /// over. DesignId is read when the window opens, so the registration page's dpDataEnt part
    /// receives the design shown at that moment. If DesignId were 7, the target DPM would get
    /// dpDataEnt with data {7}.
    /// </summary>
    protected void CollectReportParam(ClientWindowOpener clientWindowOpener, string eventArgument) {
        clientWindowOpener.WindowParameters = new System.Collections.Hashtable();
        Dorlevel.WEB.UI.Part.DPartPassData.AddPassData(
            clientWindowOpener.WindowParameters, 
            "DPM", 
            "dpDataEnt", 
            new object[] {
                this.dpDsgn.GetData("DesignId")});
    }

    /// <summary>
    /// Ties the page to the Gold package. The design id passed to the designer travels alongside
    /// the package type from the UI object.
    /// </summary>
    protected override Dorlevel.Packages.PackageType GetPackageType() {
        return Dorlevel.Packages.PackageType.Gold;
    }

    /// <summary>
    /// Handler for PageActions.OnGetActions. It appends to the caller's list rather than replacing
    /// it.
    /// </summary>
    public void GetPageActions(List<Dorlevel.Core.UI.Actions.UIAction> actions) {
        actions.AddRange(this.BindLocalActions());
    }

    protected override System.Collections.Generic.IEnumerable<Dorlevel.Core.UI.Actions.UIAction> DoBindLocalActions() {
        // Actions depend on the active part, so switching parts changes the band's contents.
        List<Dorlevel.Core.UI.Actions.UIAction> actions = this.UIObject.GetActionList(this.DPM.ActiveDPartID);

        // The new-document action appears only while the designer part is active and holds a saved
        // design. NewTemplate passes -1, and Convert.ToInt32 turns a null DesignId into 0, so both
        // cases hide it. A non-numeric DesignId makes Convert.ToInt32 throw.
        if (this.DPM.ActiveDPartID == this.dpDsgn.DPartID && Convert.ToInt32(this.dpDsgn.GetData("DesignId")) > 0)
            actions.Add(new Dorlevel.Core.UI.Actions.UILocalAction(this.ClDocument.ClientID + ".open('');", this.UIObject.GetNewDocActionData()));

        return actions;
    }

    /// <summary>
    /// Caption and description for both parts come from the business layer's resources. The
    /// property names passed here must match the parts' property names exactly.
    /// </summary>
    protected override void DoAddManualLanguageResource() {
        base.DoAddManualLanguageResource();

        this.RcLangBag.AddControlPropRes(this.dpDsgn, this.UIObject.GetNewTemplateDPartCaption(), "Caption");
        this.RcLangBag.AddControlPropRes(this.dpDsgn, this.UIObject.GetNewTemplateDPartDescription(), "Description");
        this.RcLangBag.AddControlPropRes(this.dpList, this.UIObject.GetShowTemplatesDPartCaption(), "Caption");
        this.RcLangBag.AddControlPropRes(this.dpList, this.UIObject.GetShowTemplatesDPartDescription(), "Description");
    }

    public void ShowTemplates() {
        this.DPM.ActivateDPart(this.UIObject.GetShowTemplatesDPartId());
    }

    public void NewTemplate() {
        // The data array has the same shape as the one set on dpList in OnInit, but its first slot
        // is the design id. -1 marks an unsaved design, which keeps the new-document action hidden
        // until the designer stores a positive DesignId.
        this.DPM.ActivateDPart(this.UIObject.GetNewTemplateDPartId(), new object[] {-1, this.UIObject.GetPackageType(), this.UIObject.GetModuleNo(), this.UIObject.GetProgramNo()});
    }
}
#endif

namespace ASP {
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class __test___statementtemplatedesigner_aspx : global::StatementTemplateDesigner, System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public __test___statementtemplatedesigner_aspx() {
            string[] dependencies;
            ((global::System.Web.UI.Page)(this)).AppRelativeVirtualPath = "~/__test__/StatementTemplateDesigner.aspx";
            // The dependency list is built on the first construction and stored in static fields.
            // Later instances reuse it.
            if ((global::ASP.__test___statementtemplatedesigner_aspx.@__initialized == false)) {
                dependencies = new string[18];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NMasterPages/Header.master";
                dependencies[3] = "~/NUserControls/footer.ascx.cs";
                dependencies[4] = "~/NMasterPages/Basic.master.cs";
                dependencies[5] = "~/NMasterPages/Main.master.cs";
                dependencies[6] = "~/NMasterPages/Header.master.cs";
                dependencies[7] = "~/__test__/StatementTemplateDesigner.aspx";
                dependencies[8] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[9] = "~/NUserControls/footer.ascx";
                dependencies[10] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[11] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[12] = "~/__test__/StatementTemplateDesigner.aspx.cs";
                dependencies[13] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[14] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[15] = "~/NUserControls/ImageHeader.ascx";
                dependencies[16] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[17] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                global::ASP.__test___statementtemplatedesigner_aspx.@__fileDependencies = ((object)(this.GetWrappedFileDependencies(dependencies)));
                global::ASP.__test___statementtemplatedesigner_aspx.@__initialized = true;
            }
            ((global::System.Web.UI.Page)(this)).Server.ScriptTimeout = 30000000;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.WebControls.MultiView __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            global::Dorlevel.WEB.UI.Part.RCDPartASCX __ctrl1;
            __ctrl1 = this.__BuildControldpList();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            global::Dorlevel.WEB.UI.Part.RCDPartASCX __ctrl2;
            __ctrl2 = this.__BuildControldpDsgn();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            global::Dorlevel.WEB.ClientWindow.ClientWindowOpener @__ctrl1;
            @__ctrl1 = this.__BuildControlClDocument();
            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl2;
            @__ctrl2 = this.__BuildControlRcLangBag();
            __parser.AddParsedSubObject(@__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table style=\"width: 95%\">\r\n                <tr>\r\n                    <td>\r\n                        "));

            global::Dorlevel.WEB.UI.ActionsBand @__ctrl3;
            @__ctrl3 = this.__BuildControlPageActions();
            __parser.AddParsedSubObject(@__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));

            global::Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl4;
            @__ctrl4 = this.__BuildControlDPM();
            __parser.AddParsedSubObject(@__ctrl4);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            global::System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = this.__BuildControlUPdMain();
            __parser.AddParsedSubObject(@__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(__test___statementtemplatedesigner_aspx __ctrl) {
            // The master page must be set before content is attached, and "mc" must name a content
            // placeholder in that master.
            __ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            this.InitializeCulture();
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlUPdMain() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UPdMain = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Children of the update panel, including the action band and part manager, are built
            // from this template. Postbacks inside it refresh only this region.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "UPdMain";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControldpList() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpList = @__ctrl;
            @__ctrl.ID = "dpList";
            @__ctrl.FileName = "~/NUserControls/NPTemelset/Common/RCTemplateList.ascx";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControldpDsgn() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpDsgn = @__ctrl;
            @__ctrl.ID = "dpDsgn";
            @__ctrl.Description = "test";
            @__ctrl.Caption = "test";
            // The designer part's Caption and Description are replaced at runtime by
            // DoAddManualLanguageResource.
            @__ctrl.FileName = "~/NUserControls/NPTemelset/Common/RCTemplateDesigner.ascx";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartManager __BuildControlDPM() {
            global::Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.DPM = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DPM";
            // Must equal the ID given to dpList, so the page opens on the template list.
            @__ctrl.ActiveDPartID = "dpList";
            // Both parts are added to the manager's part list. Their IDs are what ActivateDPart
            // and ActiveDPartID refer to.
            this.__BuildControl__control3(@__ctrl.DPartList);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.ClientWindow.ClientWindowOpener __BuildControlClDocument() {
            global::Dorlevel.WEB.ClientWindow.ClientWindowOpener @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.ClientWindow.ClientWindowOpener();
            this.ClDocument = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ClDocument";
            // The registration page replaces the current window instead of opening beside it.
            @__ctrl.OpenInNewWindow = false;
            @__ctrl.PageURL = "~/__test__/TemplateStatetementRegistration.aspx";
            // Without this handler the registration page would open with no preselected design.
            @__ctrl.OnCollectParameters += new Dorlevel.WEB.ClientWindow.CollectParametersEventType(this.CollectReportParam);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlRcLangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBag = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "RcLangBag";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.ActionsBand __BuildControlPageActions() {
            global::Dorlevel.WEB.UI.ActionsBand @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.ActionsBand();
            this.PageActions = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PageActions";
            @__ctrl.OnGetActions += new Dorlevel.WEB.UI.OnGetActions(this.GetPageActions);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.__test___statementtemplatedesigner_aspx.@__fileDependencies);
            ((global::System.Web.UI.Page)(this)).Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1985625966;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    
    internal class FastObjectFactory_app_web_statementtemplatedesigner_aspx_c715c549 {
        
        private FastObjectFactory_app_web_statementtemplatedesigner_aspx_c715c549() {
        }
        
        private static object Create_ASP___test___statementtemplatedesigner_aspx() {
            return new global::ASP.__test___statementtemplatedesigner_aspx();
        }
    }
}
#pragma warning restore 1591
