namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPTemelSet/CRM/CrmMarketing.aspx, built from its markup: the current marketing
    /// activity's code and name row (hidden until an activity is chosen), the actions band and the activity,
    /// notes, grids and summary panels.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_crm_crmmarketing_aspx : global::NPTemelSet_CRM_CrmMarketing, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_crm_crmmarketing_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/CRM/CrmMarketing.aspx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlLabel(string id, string text)
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControlValue(string id)
        {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControlPart(global::System.Web.UI.IParserAccessor @__parser, string id, string caption, string fileName)
        {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            @__ctrl.ID = id;
            @__ctrl.Caption = caption;
            @__ctrl.FileName = fileName;
            @__parser.AddParsedSubObject(@__ctrl);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlParts(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.DPMarkAct = this.__BuildControlPart(@__parser, "DPMarkAct", "_Marketing Activity", "~/NUserControls/NPTemelSet/CRM/CrmMarketingActivityRecords.ascx");
            this.DPMarkActNotes = this.__BuildControlPart(@__parser, "DPMarkActNotes", "_Marketing Activity Notes", "~/NUserControls/NPTemelSet/CRM/CrmMarketingActivityNotesRecords.ascx");
            this.DPMarkActGrid = this.__BuildControlPart(@__parser, "DPMarkActGrid", "_Marketing Activity Grid", "~/NUserControls/NPTemelSet/CRM/CrmMarketingActivityGrid.ascx");
            this.DPMarkActNotesGrid = this.__BuildControlPart(@__parser, "DPMarkActNotesGrid", "_Marketing Activity Notes Grid", "~/NUserControls/NPTemelSet/CRM/CrmMarketingActivityNotesGrid.ascx");
            this.DPMarkActSummary = this.__BuildControlPart(@__parser, "DPMarkActSummary", "_Marketing Activity Summary", "~/NUserControls/NPTemelSet/CRM/CrmMarketingActivitySummary.ascx");
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlUpdPage(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.RcLangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt.TemplateControl = this;
            this.RcLangBagExt.ID = "RcLangBagExt";
            @__parser.AddParsedSubObject(this.RcLangBagExt);

            this.RCMarkActCodeCaptLbl = this.__BuildControlLabel("RCMarkActCodeCaptLbl", "_Pazarlama Aktivitesi Kodu");
            this.RCMarkActCodeValLbl = this.__BuildControlValue("RCMarkActCodeValLbl");
            this.RCMarkActNameCaptLbl = this.__BuildControlLabel("RCMarkActNameCaptLbl", "_Pazarlama Aktivitesi İsmi");
            this.RCMarkActNameValLbl = this.__BuildControlValue("RCMarkActNameValLbl");
            global::System.Web.UI.HtmlControls.HtmlTableCell @__infoCell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            global::System.Web.UI.IParserAccessor @__info = ((global::System.Web.UI.IParserAccessor)(@__infoCell));
            @__info.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            @__info.AddParsedSubObject(this.RCMarkActCodeCaptLbl);
            @__info.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            @__info.AddParsedSubObject(this.RCMarkActCodeValLbl);
            @__info.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td class=\"toolbarara leftPad\"/>\r\n                                <td>\r\n                                    "));
            @__info.AddParsedSubObject(this.RCMarkActNameCaptLbl);
            @__info.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            @__info.AddParsedSubObject(this.RCMarkActNameValLbl);
            @__info.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table> \r\n                    "));
            this.CurrentMarketingActivityInfo = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.CurrentMarketingActivityInfo.ID = "CurrentMarketingActivityInfo";
            this.CurrentMarketingActivityInfo.Visible = false;
            this.CurrentMarketingActivityInfo.Cells.Add(@__infoCell);

            this.PageActions = new global::Dorlevel.WEB.UI.ActionsBand();
            this.PageActions.TemplateControl = this;
            this.PageActions.ApplyStyleSheetSkin(this);
            this.PageActions.ID = "PageActions";
            this.PageActions.OnGetActions += new global::Dorlevel.WEB.UI.OnGetActions(this.PageActions_OnGetActions);
            this.DPMngMarkAct = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.DPMngMarkAct.TemplateControl = this;
            this.DPMngMarkAct.ApplyStyleSheetSkin(this);
            this.DPMngMarkAct.ID = "DPMngMarkAct";
            this.DPMngMarkAct.ActiveDPartID = "DPMarkAct";
            this.__BuildControlParts(this.DPMngMarkAct.DPartList);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n           \r\n            <table style=\"width: 100%\" >\r\n                "));
            @__parser.AddParsedSubObject(this.CurrentMarketingActivityInfo);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <tr>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(this.PageActions);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(this.DPMngMarkAct);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent(global::System.Web.UI.Control @__ctrl)
        {
            this.UpdPage = new global::System.Web.UI.UpdatePanel();
            this.UpdPage.TemplateControl = this;
            this.UpdPage.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlUpdPage));
            this.UpdPage.ID = "UpdPage";
            this.UpdPage.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Always;
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.UpdPage);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nptemelset_crm_crmmarketing_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.Title = "";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent)));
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
