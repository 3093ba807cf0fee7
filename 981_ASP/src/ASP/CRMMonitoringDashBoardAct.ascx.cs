/*
 * Builds the control tree of a CRM dashboard user control. The tree holds a weekly activities
 * section on top, then a grouped panel with a user list, refresh and back buttons, an activity
 * calendar and a password popup for showing private Outlook items. FrameworkInitialize calls
 * __BuildControlTree, which calls the per-control builder methods in render order. Most builders
 * create one control, store it in the matching base-class field, set its ID and properties, and
 * return it so the caller can append it between literal HTML fragments. The DGMain inner panel and
 * the UpdatePanel content are templates, so their builders run only when those templates are
 * instantiated. A static string resource is read in the constructor while a static flag is false,
 * and is then reused by later instances.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using AjaxControlToolkit;
    using Infragistics.WebUI.Misc;
    using Infragistics.WebUI.WebDataInput;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Editors;
    using Dorlevel.WEB.UI.Common;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmmonitoringdashboardact_ascx : global::NUserControls_NPTemelSet_CRM_CRMMonitoringDashBoardAct {
        
        /// <summary>
        /// Static flag that is set right after the string resource is loaded. Because it is static,
        /// instances created after it turns true skip ReadStringResource and reuse the stored
        /// result.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the object returned by ReadStringResource, shared by all instances.
        /// FrameworkInitialize passes it to SetStringResourcePointer. It stays null until a
        /// constructor has passed the flag check.
        /// </summary>
        private static object @__stringResource;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmmonitoringdashboardact_ascx() {
            // The virtual path is set before anything else, so that relative URL resolution for
            // this control is based on the .ascx location.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMMonitoringDashBoardAct.ascx";
            // The resource is read only while the flag is false. The flag is set after the read,
            // so a failing ReadStringResource leaves it false and a later construction tries
            // again.
            if ((global::ASP.nusercontrols_nptemelset_crm_crmmonitoringdashboardact_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_crm_crmmonitoringdashboardact_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.nusercontrols_nptemelset_crm_crmmonitoringdashboardact_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates the language bag extender and stores it in RcLangBagExt. __BuildControlTree
        /// appends it as the very first child of the control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRcLangBagExt() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt = @__ctrl;
            @__ctrl.ID = "RcLangBagExt";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_crm_crmweeklyactivities_ascx @__BuildControlWeeklyActivites() {
            global::ASP.nusercontrols_nptemelset_crm_crmweeklyactivities_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_crm_crmweeklyactivities_ascx();
            this.WeeklyActivites = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "WeeklyActivites";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkShowPrivateOutlookItems() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkShowPrivateOutlookItems = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before Text and the other properties are assigned, so the
            // explicit values set afterwards win over any theme skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkShowPrivateOutlookItems";
            @__ctrl.Text = "[Özel outlook atkivitelerimi göster.]";
            @__ctrl.OnClientClick = "return false;";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkHidePrivateOutlookItems() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkHidePrivateOutlookItems = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkHidePrivateOutlookItems";
            @__ctrl.Text = "[Özel outlook atkivitelerimi gizle.]";
            @__ctrl.Click += new System.EventHandler(this.lnkHidePrivateOutlookItems_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllbPassword() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lbPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbPassword";
            @__ctrl.Text = "[Şifre]";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltePassword() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.tePassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PasswordMode = true;
            @__ctrl.ID = "tePassword";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlrcimgShowPrivateItems() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.rcimgShowPrivateItems = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcimgShowPrivateItems";
            @__ctrl.OnClientClick = "return false;";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlrcimgCancelPrivateItems() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.rcimgCancelPrivateItems = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcimgCancelPrivateItems";
            @__ctrl.OnClientClick = "return false;";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkHiddenShowPrivateItems() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkHiddenShowPrivateItems = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkHiddenShowPrivateItems";
            @__ctrl.Attributes["Style"] = "display: none;";
            @__ctrl.Click += new System.EventHandler(this.rcimgShowPrivateItems_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlShowPrivateItems() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlShowPrivateItems = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlShowPrivateItems";
            @__ctrl.Attributes["style"] = "display: none";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal fragments open table, row and cell tags that later fragments close. The
            // fragments are only valid HTML when kept together and in this order around the
            // controls between them.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <div id=""SizeNotifyPopup"" class=""ModalPopup"" style=""width: 300px"">
                    <div class=""ModalPopupHeader"">
                        <table cellpadding=""0"" cellspacing=""0"" width=""100%"">
                            <tr>
                                <td width=""80%"" style=""text-align: left"">
                                    <span id=""spHeaderText"">[Uyarı]</span>
                                </td>
                                <td style=""text-align: right"">
                                    <img src=""/NImages/RC_close.jpg"" onclick=""document.getElementById('ctl00_dg1_mpwMessage_HiddenTargetControlForModalPopup').click();"" style=""cursor: pointer"" />
                                </td>
                            </tr>
                        </table>
                    </div>
                    <div class=""ModalPopupMessage"">
                        <span id=""spNotifyText"">
                            <table cellpadding=""0"" cellspacing=""0"">
                                <tr>
                                    <td>
                                        "));
            // The label goes into the first cell. The next literal closes that cell and opens a
            // padded cell for the textbox.
            Dorlevel.WEB.UI.RCLabel @__ctrl2 = this.@__BuildControllbPassword();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td style=\"padding-left: 8px;\">\r\n                                                        "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl3 = this.@__BuildControltePassword();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                            </table>
                            <div>
                            </div>
                        </span>
                    </div>
                    <div class=""ModalPopupOkButton"">
                        "));
            // The OK button, Cancel button and hidden link are placed in the ModalPopupOkButton
            // div, separated by whitespace literals.
            System.Web.UI.WebControls.Button @__ctrl4 = this.@__BuildControlrcimgShowPrivateItems();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.WebControls.Button @__ctrl5 = this.@__BuildControlrcimgCancelPrivateItems();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.WebControls.LinkButton @__ctrl6 = this.@__BuildControllnkHiddenShowPrivateItems();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </div>
                </div>
                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.ModalPopupExtender @__BuildControlmodalPopup() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            this.modalPopup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "modalPopup";
            @__ctrl.TargetControlID = "lnkShowPrivateOutlookItems";
            @__ctrl.PopupControlID = "pnlShowPrivateItems";
            @__ctrl.CancelControlID = "rcimgCancelPrivateItems";
            @__ctrl.OkControlID = "rcimgShowPrivateItems";
            @__ctrl.DropShadow = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            System.Web.UI.WebControls.LinkButton @__ctrl2 = this.@__BuildControllnkShowPrivateOutlookItems();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            System.Web.UI.WebControls.LinkButton @__ctrl3 = this.@__BuildControllnkHidePrivateOutlookItems();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            System.Web.UI.WebControls.Panel @__ctrl4 = this.@__BuildControlpnlShowPrivateItems();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            AjaxControlToolkit.ModalPopupExtender @__ctrl5 = this.@__BuildControlmodalPopup();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlupSyncStartPopup() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upSyncStartPopup = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "upSyncStartPopup";
            // With UpdateMode Always, the panel's content is re-rendered on every asynchronous
            // postback of the page, not only on postbacks that start inside it.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            @__ctrl.Attributes["style"] = "padding-bottom: 5px;";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.UpdatePanel @__ctrl2 = this.@__BuildControlupSyncStartPopup();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrSyncPasswordPopup() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trSyncPasswordPopup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trSyncPasswordPopup";
            this.@__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblUserListTitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUserListTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUserListTitle";
            @__ctrl.Text = "Kullanicilar";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlCollapseUserList() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.CollapseUserList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CollapseUserList";
            @__ctrl.ImageUrl = "~/NImages/um_collapse.jpg";
            @__ctrl.CssClass = "UserMenuImg";
            @__ctrl.Attributes["Style"] = "cursor: pointer;";
            @__ctrl.Attributes["onclick"] = "CollapseUsers();";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCHierarchicalUserList @__BuildControlrchlist() {
            Dorlevel.WEB.UI.Common.RCHierarchicalUserList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCHierarchicalUserList();
            this.rchlist = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rchlist";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(300);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlbtnRefresh() {
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCImgButton();
            this.btnRefresh = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnRefresh";
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Text;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(95);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(15);
            @__ctrl.CustomImageURL = "~/NImages/NButtons/users_selected_16x16.png";
            @__ctrl.Text = "Seçilen Kullanıcıların Aktiviteleri";
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.btnRefresh_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlbtnBack() {
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCImgButton();
            this.btnBack = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnBack";
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Text;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(95);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(15);
            @__ctrl.CustomImageURL = "~/NImages/NButtons/user_16x16.png";
            @__ctrl.Text = "Benim Aktivitelerim";
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.btnBack_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlExpandUserMenuImg() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.ExpandUserMenuImg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ExpandUserMenuImg";
            @__ctrl.ImageUrl = "~/NImages/um_expand.jpg";
            @__ctrl.CssClass = "UserMenuImg";
            @__ctrl.Attributes["Style"] = "cursor: pointer;";
            @__ctrl.Attributes["onclick"] = "ExpandUsers();";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_crm_crmactivitycalendar_ascx @__BuildControlCRMActCalendar() {
            global::ASP.nusercontrols_nptemelset_crm_crmactivitycalendar_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_crm_crmactivitycalendar_ascx();
            this.CRMActCalendar = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "CRMActCalendar";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            <table style=""width: 100%; height: 100%;"" cellpadding=""0"" cellspacing=""0"">
                "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2 = this.@__BuildControltrSyncPasswordPopup();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <tr>
                    <td align=""left"" valign=""top"" style=""width: 25%; padding-top: 2px; background-color: #F3F3F3"">
                        <div class=""OutLookBarAll"" type=""in"">
                            <div class=""OutLookBarActInnerDiv"">
                                <table style=""width: 100%; vertical-align: bottom"" cellpadding=""0"" cellspacing=""0"">
                                    <tr>
                                        <td>
                                            <div class=""OutLookBarActInnerDiv"">
                                                <div class=""OutLookBarActInnerDiv"" style=""padding: 2px 6px"">
                                                    <div class=""OutLookBarActLocTitle"">[Aktiviteler] &nbsp;&nbsp;
                                                        <img id=""imgExpandAllTable"" src=""../../NImages/ExpandAll.png"" title=""Expand All"" onclick=""ExpandAllTables();"" style=""cursor: pointer"" />
                                                        <img id=""imgCollapseAllTable"" src=""../../NImages/CollapseAll.png"" title=""Collapse All"" onclick=""CollapseAllTables();"" style=""cursor: pointer"" />
                                                        <span style=""float: left; padding-left: 8px;"">
                                                            "));
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllblUserListTitle();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td style=""text-align: right; width: 20%; vertical-align: middle; padding: 2px 2px 0 0"">
                                        "));
            System.Web.UI.WebControls.Image @__ctrl4 = this.@__BuildControlCollapseUserList();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td colspan=""2"" valign=""top"" style=""height: 300px;"">
                                        "));
            Dorlevel.WEB.UI.Common.RCHierarchicalUserList @__ctrl5 = this.@__BuildControlrchlist();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td colspan=""2"" align=""center"" style=""height: 20px;"">
                                        "));
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl6 = this.@__BuildControlbtnRefresh();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td colspan=""2"" align=""center"" style=""height: 20px"">
                                        "));
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl7 = this.@__BuildControlbtnBack();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                            </table>
                        </div>
                    </div>
                </div>
                <div class=""OutLookBarButton"" style=""height: 100%"">
                    <span type=""ou"" class=""OutLookBarSpan"">
                        "));
            System.Web.UI.WebControls.Image @__ctrl8 = this.@__BuildControlExpandUserMenuImg();
            @__parser.AddParsedSubObject(@__ctrl8);
            // This literal closes the expand-icon column and opens the right-hand cell that holds
            // the calendar. The literal after the calendar closes that cell, the row and the
            // table.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                    </td>\r\n                    <td align=\"left\" valign=\"top\" style=\"width: 100%; padding-left: 5px\">\r\n                        <div style=\"width: 100%; padding: 0; margin: 0\">\r\n                            "));
            global::ASP.nusercontrols_nptemelset_crm_crmactivitycalendar_ascx @__ctrl9 = this.@__BuildControlCRMActCalendar();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span>\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControlDGMain() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.DGMain = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGMain";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            @__ctrl.GroupCaption = "test";
            // Passes DGMain's InnerPanel so the template is attached to that container.
            this.@__BuildControl__control2(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_crmmonitoringdashboardact_ascx @__ctrl) {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl2 = this.@__BuildControlRcLangBagExt();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<table id=""Table1"" class=""OutLookBarAll"" style=""width: 100%; height: 100%;"" cellpadding=""0"" cellspacing=""0"">
    <tr>
        <td align=""left"" valign=""top"" style=""width: 75%; padding-top: 2px"">
            <div class=""OutLookBarAll"" type=""in"">
                <div class=""OutLookBarActInnerDiv"">
                    <div class=""OutLookBarActInnerDiv"" style=""padding: 2px 6px"">
                        <div class=""OutLookBarActLocTitle"">[Haftalık Aktiviteler] &nbsp;&nbsp; 
                            <img id=""imgActSyncImage0"" class=""OutLookBarActualitiesMenu"" src=""../../NImages/Outlook.png"" onclick=""ShowActualities(0, this, event);"" title=""Outlook Takvimi"" style=""cursor: pointer"" alt="""" />
                            <img id=""imgActSyncImage1"" class=""OutLookBarActualitiesMenu"" src=""../../NImages/Arrange.png"" onclick=""ShowActualities(1);"" title=""Günlük Düzenleme"" style=""cursor: pointer"" alt="""" />
                            <img id=""imgActSyncImage2"" class=""OutLookBarActualitiesMenu"" src=""../../NImages/Note.png"" onclick=""ShowActualities(2);"" title=""Günlük Bilgilendirme"" style=""cursor: pointer"" alt="""" />
                            <img id=""imgActSyncImage3"" class=""OutLookBarActualitiesMenu"" src=""../../NImages/task.jpg"" onclick=""ShowActualities(3);"" title=""Görevler"" style=""cursor: pointer"" alt="""" />
                            <img id=""imgActSyncImage4"" class=""OutLookBarActualitiesMenu"" src=""../../NImages/Lead.png"" onclick=""ShowActualities(4);"" title=""Müşteri Aday"" style=""cursor: pointer"" alt="""" />
                            <img id=""imgActSyncImage5"" class=""OutLookBarActualitiesMenu"" src=""../../NImages/Calendar.png"" onclick=""ShowActualities(5);"" title=""Aktivite Takvimi"" style=""cursor: pointer"" alt="""" />
                            <img id=""imgActSyncImage6"" class=""OutLookBarActualitiesMenu"" src=""../../NImages/Help.png"" title=""(Yardım)"" style=""visibility: hidden"" />
                        </div>
                    </div>
                </div>
                <div class=""OutLookBarButton"" style=""height: 100%"">
                    <span type=""ou"" style=""vertical-align: top"">
                        "));
            global::ASP.nusercontrols_nptemelset_crm_crmweeklyactivities_ascx @__ctrl3 = this.@__BuildControlWeeklyActivites();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        </td>
    </tr>
</table>
"));
            Dorlevel.WEB.UI.Common.DGroup @__ctrl4 = this.@__BuildControlDGMain();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Registers the static resource read by the constructor, with an offset of 0.
            this.SetStringResourcePointer(global::ASP.nusercontrols_nptemelset_crm_crmmonitoringdashboardact_ascx.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    /// <summary>
    /// Factory class with a private constructor, so it is never instantiated and only its static
    /// creator method is used.
    /// </summary>
    internal class FastObjectFactory_app_web_crmmonitoringdashboardact_ascx_56df1c5 {

        private FastObjectFactory_app_web_crmmonitoringdashboardact_ascx_56df1c5() {
        }

        /// <summary>
        ///Method used to create a new instance of the page class.
        ///</summary>
        private static object Create_ASP_nusercontrols_nptemelset_crm_crmmonitoringdashboardact_ascx() {
            // Returns a new dashboard control on each call, with no instance caching; the string
            // resource is still shared through the static fields.
            return new global::ASP.nusercontrols_nptemelset_crm_crmmonitoringdashboardact_ascx();
        }
    }
}
