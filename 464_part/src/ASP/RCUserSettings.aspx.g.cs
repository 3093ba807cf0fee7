namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Dorlevel.Data;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    
    
    /// <summary>
    /// The compiled class of ~/NPCommon/RCUserSettings.aspx (the user settings page of the control panel): it builds
    /// the markup's tree onto the fields of RCUserSettings.aspx.designer.cs. The markup's OpMode values name the
    /// operations (Insert, Post, DPartBack ...); they are set here as the KeyOperation members of the same meaning.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class npcommon_rcusersettings_aspx : global::NPCommon_RCUserSettings, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public npcommon_rcusersettings_aspx() {
            this.AppRelativeVirtualPath = "~/NPCommon/RCUserSettings.aspx";
            if ((global::ASP.npcommon_rcusersettings_aspx.@__initialized == false)) {
                string[] dependencies = new string[6];
                dependencies[0] = "~/NPCommon/RCUserSettings.aspx";
                dependencies[1] = "~/NMasterPages/Main.master";
                dependencies[2] = "~/NPCommon/RCUserSettings.aspx.cs";
                dependencies[3] = "~/NUserControls/NPCommon/PageViewUserSettings.ascx";
                dependencies[4] = "~/NUserControls/NPCommon/RCKeyStrokeHeader.ascx";
                dependencies[5] = "~/NUserControls/NPCommon/RCKeyStroke.ascx";
                global::ASP.npcommon_rcusersettings_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.npcommon_rcusersettings_aspx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static HtmlTableRow @__Row(Control child) {
            HtmlTableRow @__row = new HtmlTableRow();
            HtmlTableCell @__cell = new HtmlTableCell("td");
            ((IParserAccessor)(@__cell)).AddParsedSubObject(child);
            @__row.Cells.Add(@__cell);
            return @__row;
        }
        
        /// <summary>
        /// A plain table with one cell a row, one row for each control given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static HtmlTable @__Table(params Control[] rows) {
            HtmlTable @__table = new HtmlTable();
            foreach (Control @__child in rows)
                @__table.Rows.Add(@__Row(@__child));
            return @__table;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_npcommon_rckeystroke_ascx @__BuildKeyStroke(string id, KeyOperation opMode, int opLangId) {
            global::ASP.nusercontrols_npcommon_rckeystroke_ascx @__ctrl = new global::ASP.nusercontrols_npcommon_rckeystroke_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = id;
            @__ctrl.OpMode = opMode;
            @__ctrl.OpLangId = opLangId;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_npcommon_rckeystrokeheader_ascx @__BuildKeyStrokeHeader(string id) {
            global::ASP.nusercontrols_npcommon_rckeystrokeheader_ascx @__ctrl = new global::ASP.nusercontrols_npcommon_rckeystrokeheader_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = id;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCLabel @__BuildLabel(string id, string text, string style) {
            RCLabel @__ctrl = new RCLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            if (text != null) {
                @__ctrl.Text = text;
                @__ctrl.CssClass = "ColoredLabel";
                @__ctrl.Font.Underline = true;
            }
            if (style != null)
                @__ctrl.Attributes["style"] = style;
            return @__ctrl;
        }
        
        /// <summary>
        /// A clickable header panel: its caption label and the expand image beside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Panel @__BuildHeaderPanel(string id, RCLabel label, Image image) {
            Panel @__ctrl = new Panel();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.Style["cursor"] = "pointer";
            HtmlTable @__table = new HtmlTable();
            HtmlTableRow @__row = new HtmlTableRow();
            HtmlTableCell @__cell1 = new HtmlTableCell("td");
            ((IParserAccessor)(@__cell1)).AddParsedSubObject(label);
            HtmlTableCell @__cell2 = new HtmlTableCell("td");
            ((IParserAccessor)(@__cell2)).AddParsedSubObject(image);
            @__row.Cells.Add(@__cell1);
            @__row.Cells.Add(@__cell2);
            @__table.Rows.Add(@__row);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(@__table);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Image @__BuildExpandImage(string id) {
            Image @__ctrl = new Image();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.CssClass = "UserMenuImg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Panel @__BuildShortcutPanel(string id, params Control[] rows) {
            Panel @__ctrl = new Panel();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(@__Table(rows));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCImgButton @__BuildButton(string id, string text, string imageUrl, bool visible, Infragistics.WebUI.WebDataInput.ClickHandler click) {
            RCImgButton @__ctrl = new RCImgButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.ButtonType = RCImgButtonType.Custom;
            @__ctrl.Text = text;
            if (imageUrl != null)
                @__ctrl.CustomImageURL = imageUrl;
            @__ctrl.Width = new Unit(250D, UnitType.Pixel);
            if (!visible)
                @__ctrl.Visible = false;
            if (click != null) {
                @__ctrl.Click -= click;
                @__ctrl.Click += click;
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CollapsiblePanelExtender @__BuildCollapser(string id, string target, string header, string image) {
            AjaxControlToolkit.CollapsiblePanelExtender @__ctrl = new AjaxControlToolkit.CollapsiblePanelExtender();
            @__ctrl.ID = id;
            @__ctrl.TargetControlID = target;
            @__ctrl.CollapseControlID = header;
            @__ctrl.ExpandControlID = header;
            @__ctrl.Collapsed = false;
            @__ctrl.ImageControlID = image;
            @__ctrl.ExpandedImage = "~/NImages/expand.gif";
            @__ctrl.CollapsedImage = "~/NImages/collapse.gif";
            @__ctrl.AutoCollapse = false;
            @__ctrl.AutoExpand = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.AnimationExtender @__BuildAnimation(string id, string target, System.EventHandler<AjaxControlToolkit.ResolveControlEventArgs> resolve) {
            AjaxControlToolkit.AnimationExtender @__ctrl = new AjaxControlToolkit.AnimationExtender();
            @__ctrl.ID = id;
            @__ctrl.TargetControlID = target;
            @__ctrl.ResolveControlID += resolve;
            return @__ctrl;
        }
        
        /// <summary>
        /// The shortcut group's inner template: navigation, DPart and other shortcuts, each under its collapsible
        /// header, then the three buttons and the three collapsers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlShortcutTemplate(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            this.lblNvgHeader = this.@__BuildLabel("lblNvgHeader", "_Navigasyon Kısayolları", null);
            this.ExpandNvgImg = this.@__BuildExpandImage("ExpandNvgImg");
            this.pnlNvgHeader = this.@__BuildHeaderPanel("pnlNvgHeader", this.lblNvgHeader, this.ExpandNvgImg);
            this.ucNvgKeyStrokeHeader = this.@__BuildKeyStrokeHeader("ucNvgKeyStrokeHeader");
            this.ucKeyStrokeInsert = this.@__BuildKeyStroke("ucKeyStrokeInsert", KeyOperation.KeyForInsert, 4056);
            this.ucKeyStrokePost = this.@__BuildKeyStroke("ucKeyStrokePost", KeyOperation.KeyForPost, 4055);
            this.ucKeyStrokeDelete = this.@__BuildKeyStroke("ucKeyStrokeDelete", KeyOperation.KeyForDelete, 4054);
            this.ucKeyStrokePrior = this.@__BuildKeyStroke("ucKeyStrokePrior", KeyOperation.KeyForPrior, 4057);
            this.ucKeyStrokeNext = this.@__BuildKeyStroke("ucKeyStrokeNext", KeyOperation.KeyForNext, 4058);
            this.ucKeyStrokeFirst = this.@__BuildKeyStroke("ucKeyStrokeFirst", KeyOperation.KeyForFirst, 4236);
            this.ucKeyStrokeLast = this.@__BuildKeyStroke("ucKeyStrokeLast", KeyOperation.KeyForLast, 4237);
            this.ucKeyStrokeCurrent = this.@__BuildKeyStroke("ucKeyStrokeCurrent", KeyOperation.KeyForCurrent, 4238);
            this.pnlNvgShortcut = this.@__BuildShortcutPanel("pnlNvgShortcut", this.ucNvgKeyStrokeHeader, this.ucKeyStrokeInsert, this.ucKeyStrokePost,
                this.ucKeyStrokeDelete, this.ucKeyStrokePrior, this.ucKeyStrokeNext, this.ucKeyStrokeFirst, this.ucKeyStrokeLast, this.ucKeyStrokeCurrent);
            
            this.lblDPartHeader = this.@__BuildLabel("lblDPartHeader", "_İşlem Birimleri Kısayolları", null);
            this.ExpandDPartImg = this.@__BuildExpandImage("ExpandDPartImg");
            this.pnlDPartHeader = this.@__BuildHeaderPanel("pnlDPartHeader", this.lblDPartHeader, this.ExpandDPartImg);
            this.ucDPartKeyStrokeHeader = this.@__BuildKeyStrokeHeader("ucDPartKeyStrokeHeader");
            this.ucKeyStrokeDPartBack = this.@__BuildKeyStroke("ucKeyStrokeDPartBack", KeyOperation.KeyForPreviousDPart, 4239);
            this.ucKeyStrokeDPartForward = this.@__BuildKeyStroke("ucKeyStrokeDPartForward", KeyOperation.KeyForNextDPart, 4240);
            this.ucKeyStrokeActiveDPartMap = this.@__BuildKeyStroke("ucKeyStrokeActiveDPartMap", KeyOperation.KeyForSingleMapItem, 4241);
            this.ucKeyStrokeAllDPartMap = this.@__BuildKeyStroke("ucKeyStrokeAllDPartMap", KeyOperation.KeyForAllMapItem, 4242);
            this.pnlDPartShortcut = this.@__BuildShortcutPanel("pnlDPartShortcut", this.ucDPartKeyStrokeHeader, this.ucKeyStrokeDPartBack,
                this.ucKeyStrokeDPartForward, this.ucKeyStrokeActiveDPartMap, this.ucKeyStrokeAllDPartMap);
            
            this.lblOtherHeader = this.@__BuildLabel("lblOtherHeader", "_Diğer Kısayolları", null);
            this.ExpandOtherImg = this.@__BuildExpandImage("ExpandOtherImg");
            this.pnlOtherHeader = this.@__BuildHeaderPanel("pnlOtherHeader", this.lblOtherHeader, this.ExpandOtherImg);
            this.ucOtherKeyStrokeHeader = this.@__BuildKeyStrokeHeader("ucOtherKeyStrokeHeader");
            this.ucKeyStrokeLookup = this.@__BuildKeyStroke("ucKeyStrokeLookup", KeyOperation.KeyForOpenLookup, 4101);
            this.ucKeyStrokeChangeEntity = this.@__BuildKeyStroke("ucKeyStrokeChangeEntity", KeyOperation.KeyForChangeEntity, 222);
            this.ucKeyStrokeMenu = this.@__BuildKeyStroke("ucKeyStrokeMenu", KeyOperation.KeyForOpenCloseMenu, 4244);
            this.ucKeyStrokeRCHelp = this.@__BuildKeyStroke("ucKeyStrokeRCHelp", KeyOperation.KeyForRCHelp, 4245);
            this.ucKeyStrokeCodeComplete = this.@__BuildKeyStroke("ucKeyStrokeCodeComplete", KeyOperation.KeyForCodeComplete, 4247);
            this.ucKeyStrokeTabSwitchNext = this.@__BuildKeyStroke("ucKeyStrokeTabSwitchNext", KeyOperation.KeyForTabSwitchNext, 4483);
            this.ucKeyStrokeTabSwitchPrior = this.@__BuildKeyStroke("ucKeyStrokeTabSwitchPrior", KeyOperation.KeyForTabSwitchPrior, 4484);
            this.ucKeyStrokeGetDistinctValues = this.@__BuildKeyStroke("ucKeyStrokeGetDistinctValues", KeyOperation.KeyForGetValues, 4458);
            this.pnlOtherShortcut = this.@__BuildShortcutPanel("pnlOtherShortcut", this.ucOtherKeyStrokeHeader, this.ucKeyStrokeLookup,
                this.ucKeyStrokeChangeEntity, this.ucKeyStrokeMenu, this.ucKeyStrokeRCHelp, this.ucKeyStrokeCodeComplete,
                this.ucKeyStrokeTabSwitchNext, this.ucKeyStrokeTabSwitchPrior, this.ucKeyStrokeGetDistinctValues);
            
            this.btnSetDefault = this.@__BuildButton("btnSetDefault", "_Varsayılan Kısayol Ayarlarını Yükle", "../NImages/NButtons/system_settings_16x16.png", true,
                new Infragistics.WebUI.WebDataInput.ClickHandler(this.btnDefault_Click));
            this.btnCancelDefault = this.@__BuildButton("btnCancelDefault", "_Varsayılan Kısayol Ayarlarını İptal Et", "../NImages/NButtons/cancel_16x16.png", false,
                new Infragistics.WebUI.WebDataInput.ClickHandler(this.btnCancelDefault_Click));
            this.btnLoadSavedOnes = this.@__BuildButton("btnLoadSavedOnes", "_Kaydedilen En Son Kısayol Ayarlarını Yükle", null, true,
                new Infragistics.WebUI.WebDataInput.ClickHandler(this.btnLastSave_Click));
            
            @__parser.AddParsedSubObject(@__Table(this.pnlNvgHeader, this.pnlNvgShortcut, this.pnlDPartHeader, this.pnlDPartShortcut,
                this.pnlOtherHeader, this.pnlOtherShortcut, this.btnSetDefault, this.btnCancelDefault, this.btnLoadSavedOnes));
            @__parser.AddParsedSubObject(this.NavigationPanelExtender = this.@__BuildCollapser("NavigationPanelExtender", "pnlNvgShortcut", "pnlNvgHeader", "ExpandNvgImg"));
            @__parser.AddParsedSubObject(this.DPartPanelExtender = this.@__BuildCollapser("DPartPanelExtender", "pnlDPartShortcut", "pnlDPartHeader", "ExpandDPartImg"));
            @__parser.AddParsedSubObject(this.GenericOtherPanelExtender = this.@__BuildCollapser("GenericOtherPanelExtender", "pnlOtherShortcut", "pnlOtherHeader", "ExpandOtherImg"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private MultiView @__BuildControlMVUserSettings() {
            MultiView @__ctrl = new MultiView();
            this.MVUserSettings = @__ctrl;
            @__ctrl.ID = "MVUserSettings";
            @__ctrl.ActiveViewIndex = 0;
            
            View @__settings = new View();
            this.VSettings = @__settings;
            @__settings.ID = "VSettings";
            global::ASP.nusercontrols_npcommon_pageviewusersettings_ascx @__pageView = new global::ASP.nusercontrols_npcommon_pageviewusersettings_ascx();
            this.ucPageViewUserSettings = @__pageView;
            @__pageView.InitializeAsUserControl(this.Page);
            @__pageView.ID = "ucPageViewUserSettings";
            ((IParserAccessor)(@__settings)).AddParsedSubObject(@__pageView);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(@__settings);
            
            View @__shortcut = new View();
            this.VShortcut = @__shortcut;
            @__shortcut.ID = "VShortcut";
            DGroup @__group = new DGroup();
            this.rcDGrpKeyShortcut = @__group;
            @__group.ApplyStyleSheetSkin(this);
            @__group.ID = "rcDGrpKeyShortcut";
            @__group.Width = new Unit(100D, UnitType.Percentage);
            @__group.Description = "You can view and change keyboard shortcut key settings herex.";
            @__group.GroupCaption = "Keyboard Shortcut Settings for Redcode Pagesx";
            @__group.ImageURL = "~/NImages/klavye_kisayol_ayarlari.png";
            @__group.DescriptionCellStyle.Width = new Unit(200D, UnitType.Pixel);
            @__group.InnerPanel.InnerTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlShortcutTemplate));
            ((IParserAccessor)(@__shortcut)).AddParsedSubObject(@__group);
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(@__shortcut);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContentTemplate(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            HtmlTable @__table = new HtmlTable();
            
            HtmlTableRow @__row1 = new HtmlTableRow();
            HtmlTableCell @__views = new HtmlTableCell("td");
            IParserAccessor @__viewsParser = ((IParserAccessor)(@__views));
            @__viewsParser.AddParsedSubObject(this.@__BuildControlMVUserSettings());
            @__viewsParser.AddParsedSubObject(this.OpenAnimationDGroup = this.@__BuildAnimation("OpenAnimationDGroup", "btnAnimation", this.OpenAnimationDGroup_ResolveControlID));
            @__viewsParser.AddParsedSubObject(this.CloseAnimationDGroup = this.@__BuildAnimation("CloseAnimationDGroup", "btnClose", this.CloseAnimationDGroup_ResolveControlID));
            @__viewsParser.AddParsedSubObject(this.OpenAnimationHeader = this.@__BuildAnimation("OpenAnimationHeader", "btnAnimation", this.OpenAnimationHeader_ResolveControlID));
            @__viewsParser.AddParsedSubObject(this.CloseAnimationHeader = this.@__BuildAnimation("CloseAnimationHeader", "btnClose", this.CloseAnimationHeader_ResolveControlID));
            @__row1.Cells.Add(@__views);
            @__table.Rows.Add(@__row1);
            
            HtmlTableRow @__row2 = new HtmlTableRow();
            HtmlTableCell @__result = new HtmlTableCell("td");
            @__result.Align = "left";
            Panel @__resultPanel = new Panel();
            this.pnlMainResult = @__resultPanel;
            @__resultPanel.ID = "pnlMainResult";
            @__resultPanel.Style["display"] = "none";
            this.lblMsgHeaderResult = this.@__BuildLabel("lblMsgHeaderResult", null, "text-decoration: underline;");
            this.lblMsgResult = this.@__BuildLabel("lblMsgResult", null, "color: Red;");
            ((IParserAccessor)(@__resultPanel)).AddParsedSubObject(@__Table(this.lblMsgHeaderResult, this.lblMsgResult));
            ((IParserAccessor)(@__result)).AddParsedSubObject(@__resultPanel);
            @__row2.Cells.Add(@__result);
            @__table.Rows.Add(@__row2);
            
            HtmlTableRow @__row3 = new HtmlTableRow();
            HtmlTableCell @__save = new HtmlTableCell("td");
            @__save.Align = "right";
            this.btnSave = this.@__BuildButton("btnSave", "_Kullanıcı Ayarlarını Kaydet", "../NImages/NButtons/save_16x16.png", true, null);
            this.btnSave.AutoSubmit = false;
            ((IParserAccessor)(@__save)).AddParsedSubObject(this.btnSave);
            @__row3.Cells.Add(@__save);
            @__table.Rows.Add(@__row3);
            @__parser.AddParsedSubObject(@__table);
            
            Dorlevel.WEB.RCCallBackHelper @__saveHelper = new Dorlevel.WEB.RCCallBackHelper();
            this.RCCallBackHelperSave = @__saveHelper;
            @__saveHelper.ID = "RCCallBackHelperSave";
            @__parser.AddParsedSubObject(@__saveHelper);
            Dorlevel.WEB.RCCallBackHelper @__loadHelper = new Dorlevel.WEB.RCCallBackHelper();
            this.RCCallBackHelperLoad = @__loadHelper;
            @__loadHelper.ID = "RCCallBackHelperLoad";
            @__parser.AddParsedSubObject(@__loadHelper);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            HtmlInputHidden @__hidden = new HtmlInputHidden();
            this.lblActiveName = @__hidden;
            @__hidden.ID = "lblActiveName";
            @__parser.AddParsedSubObject(@__hidden);
            UpdatePanel @__update = new UpdatePanel();
            this.UserSettingsUpdatePanel = @__update;
            @__update.TemplateControl = this;
            @__update.ID = "UserSettingsUpdatePanel";
            @__update.UpdateMode = UpdatePanelUpdateMode.Conditional;
            @__update.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlContentTemplate));
            @__parser.AddParsedSubObject(@__update);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.npcommon_rcusersettings_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlContent1)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.npcommon_rcusersettings_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1270438761;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
