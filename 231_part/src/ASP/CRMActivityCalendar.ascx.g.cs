namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmactivitycalendar_ascx : global::NUserControls_NPTemelSet_CRM_CRMActivityCalendar {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmactivitycalendar_ascx() {
            base.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMActivityCalendar.ascx";
            if ((ASP.nusercontrols_nptemelset_crm_crmactivitycalendar_ascx.@__initialized == false)) {
                ASP.nusercontrols_nptemelset_crm_crmactivitycalendar_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.ClientWindow.ClientWindowOpener @__BuildControlOpener(string id, string pageURL, global::Dorlevel.WEB.ClientWindow.CollectParametersEventType collectParameters) {
            global::Dorlevel.WEB.ClientWindow.ClientWindowOpener @__ctrl = new global::Dorlevel.WEB.ClientWindow.ClientWindowOpener();
            @__ctrl.ID = id;
            @__ctrl.OpenInNewWindow = true;
            @__ctrl.PageURL = pageURL;
            @__ctrl.OnCollectParameters += collectParameters;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.WebSchedule.WebMonthView @__BuildControlWebMonthView1() {
            global::Infragistics.WebUI.WebSchedule.WebMonthView @__ctrl = new global::Infragistics.WebUI.WebSchedule.WebMonthView();
            this.WebMonthView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "WebMonthView1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.WebScheduleInfoID = "WebScInfo";
            @__ctrl.OtherMonthDayStyle.BackColor = System.Drawing.Color.FromArgb(0xEE, 0xEE, 0xEE);
            @__ctrl.OtherMonthDayStyle.ForeColor = System.Drawing.Color.FromArgb(0x44, 0x44, 0x44);
            @__ctrl.OtherMonthDayHeaderStyle.BackColor = System.Drawing.Color.FromArgb(0xEE, 0xEE, 0xEE);
            @__ctrl.OtherMonthDayHeaderStyle.ForeColor = System.Drawing.Color.FromArgb(0x44, 0x44, 0x44);
            @__ctrl.ActiveDayStyle.BackColor = System.Drawing.Color.FromArgb(0xFD, 0xFF, 0xCA);
            @__ctrl.ActiveDayHeaderStyle.BackColor = System.Drawing.Color.FromArgb(0xCC, 0xCC, 0xCC);
            @__ctrl.MonthStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.nusercontrols_nptemelset_crm_crmactivitycalendar_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.RCLangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RCLangBagExt.ID = "RCLangBagExt";
            @__parser.AddParsedSubObject(this.RCLangBagExt);
            this.WebScInfo = new global::Infragistics.WebUI.WebSchedule.WebScheduleInfo();
            this.WebScInfo.ID = "WebScInfo";
            @__parser.AddParsedSubObject(this.WebScInfo);
            this.ClOpener = this.@__BuildControlOpener("ClOpener", "~/NPTemelset/CRM/CrmSalesAutomationRecords.aspx", new global::Dorlevel.WEB.ClientWindow.CollectParametersEventType(this.CollectParam));
            @__parser.AddParsedSubObject(this.ClOpener);
            this.CFOpener = this.@__BuildControlOpener("CFOpener", "~/NPCOMMON/CustomFormViewer.aspx", new global::Dorlevel.WEB.ClientWindow.CollectParametersEventType(this.CollectParamCF));
            @__parser.AddParsedSubObject(this.CFOpener);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table style=\"width: 100%; height: 100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n    <tr>\r\n        <td>\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlWebMonthView1());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
