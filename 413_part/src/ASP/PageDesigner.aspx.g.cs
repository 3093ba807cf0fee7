namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPCommon/PageDesigner/PageDesigner.aspx, built from its markup.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class npcommon_pagedesigner_pagedesigner_aspx : global::NPCommon_PageDesigner_Default, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public npcommon_pagedesigner_pagedesigner_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPCommon/PageDesigner/PageDesigner.aspx";
        }

        private global::Dorlevel.WEB.UI.ActionsBand __BuildControlactionsBand()
        {
            global::Dorlevel.WEB.UI.ActionsBand @__ctrl = new global::Dorlevel.WEB.UI.ActionsBand();
            this.actionsBand = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "actionsBand";
            @__ctrl.OnGetActions += new global::Dorlevel.WEB.UI.OnGetActions(this.PageActions_OnGetActions);
            return @__ctrl;
        }

        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControlDPart(string id, string fileName)
        {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            @__ctrl.ID = id;
            @__ctrl.FileName = fileName;
            return @__ctrl;
        }

        private void __BuildControl__control3(global::System.Web.UI.WebControls.MultiView @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.dpartWelcome = this.__BuildControlDPart("dpartWelcome", "~/NUserControls/NPCommon/PageDesigner/Welcome.ascx");
            @__parser.AddParsedSubObject(this.dpartWelcome);
            this.dpartCreateNewPage = this.__BuildControlDPart("dpartCreateNewPage", "~/NUserControls/NPCommon/PageDesigner/CreateNewPage.ascx");
            @__parser.AddParsedSubObject(this.dpartCreateNewPage);
            this.dpartViewPagesYouCreated = this.__BuildControlDPart("dpartViewPagesYouCreated", "~/NUserControls/NPCommon/PageDesigner/ViewPagesYouCreated.ascx");
            @__parser.AddParsedSubObject(this.dpartViewPagesYouCreated);
            this.dpartViewPagesYouHavePermission = this.__BuildControlDPart("dpartViewPagesYouHavePermission", "~/NUserControls/NPCommon/PageDesigner/ViewPagesYouHavePermission.ascx");
            @__parser.AddParsedSubObject(this.dpartViewPagesYouHavePermission);
        }

        private global::Dorlevel.WEB.UI.Part.RCDPartManager __BuildControlrcDPartManager()
        {
            global::Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.rcDPartManager = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcDPartManager";
            @__ctrl.ActiveDPartID = "dpartWelcome";
            this.__BuildControl__control3(@__ctrl.DPartList);
            return @__ctrl;
        }

        private void __BuildControl__control2(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControlactionsBand());
            @__parser.AddParsedSubObject(this.__BuildControlrcDPartManager());
        }

        private global::System.Web.UI.UpdatePanel __BuildControlupdatePanel()
        {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.updatePanel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control2);
            @__ctrl.ID = "updatePanel";
            return @__ctrl;
        }

        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlLangBagPageDesigner()
        {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBagPageDesigner = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "LangBagPageDesigner";
            return @__ctrl;
        }

        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControlupdatePanel());
            @__parser.AddParsedSubObject(this.__BuildControlLangBagPageDesigner());
        }

        private void __BuildControlTree(npcommon_pagedesigner_pagedesigner_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.Title = "Page Designer";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent1));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
