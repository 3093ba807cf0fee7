namespace ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScope]
    public class nusercontrols_nptemelset_budget_ctsprovider_ascx : global::NUserControls_NPTemelSet_Budget_CTSProvider {
        
        /// <summary>
        /// nusercontrols_nptemelset_budget_ctsprovider_ascx Constructor
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_nptemelset_budget_ctsprovider_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Budget/CTSProvider.ascx";
            if ((global::ASP.nusercontrols_nptemelset_budget_ctsprovider_ascx.__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_budget_ctsprovider_ascx.__stringResource = this.ReadStringResource();
                global::ASP.nusercontrols_nptemelset_budget_ctsprovider_ascx.__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.LanguageBagExtender __BuildControlRcLangBagExt() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt = @__ctrl;
            @__ctrl.ID = "RcLangBagExt";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBLabel __BuildControlRCCompNameLbl() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RCCompNameLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCCompNameLbl";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBLabel __BuildControlRCCompNameTxt() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RCCompNameTxt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCCompNameTxt";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBLabel __BuildControlRCTypeLbl() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RCTypeLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCTypeLbl";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBLabel __BuildControlRCTypeTxt() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RCTypeTxt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCTypeTxt";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control6() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control7() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control6();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control7();
            @__ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCRadioButtonList __BuildControlRCdataSourceRdg() {
            Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.RCdataSourceRdg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCdataSourceRdg";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Vertical;
            @__ctrl.RepeatColumns = 1;
            this.__BuildControl__control5(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCImgButton __BuildControlImgDataSelectionNext() {
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCImgButton();
            this.ImgDataSelectionNext = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImgDataSelectionNext";
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
            @__ctrl.CustomImageURL = "~/NImages/NButtons/next_16x16.png";
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.ImgDataSelectionNext_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 300, true));
            Dorlevel.WEB.UI.Editors.RCRadioButtonList __ctrl1;
            __ctrl1 = this.__BuildControlRCdataSourceRdg();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(300, 290, true));
            Dorlevel.WEB.UI.Common.RCImgButton __ctrl2;
            __ctrl2 = this.__BuildControlImgDataSelectionNext();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n" +
                        "                                </table>\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.DGroup __BuildControldgDataSourceelection() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgDataSourceelection = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgDataSourceelection";
            @__ctrl.GroupCaption = "test";
            @__ctrl.Description = "test";
            this.__BuildControl__control2(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control3(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlvwDataSourceSelection() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.vwDataSourceSelection = @__ctrl;
            @__ctrl.ID = "vwDataSourceSelection";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            Dorlevel.WEB.UI.Common.DGroup __ctrl1;
            __ctrl1 = this.__BuildControldgDataSourceelection();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRCViewNameLbl() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCViewNameLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCViewNameLbl";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlRCViewNameRdg() {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCComboBox();
            this.RCViewNameRdg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCViewNameRdg";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.nusercontrols_npcommon_searcheditor_ascx __BuildControlSrcEditor() {
            ASP.nusercontrols_npcommon_searcheditor_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_npcommon_searcheditor_ascx();
            this.SrcEditor = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "SrcEditor";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCImgButton __BuildControlImgViewSelectionBack() {
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCImgButton();
            this.ImgViewSelectionBack = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImgViewSelectionBack";
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
            @__ctrl.CustomImageURL = "~/NImages/NButtons/back_16x16.png";
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.ImgViewSelectionBack_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCImgButton __BuildControlImgViewSelectionNext() {
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCImgButton();
            this.ImgViewSelectionNext = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImgViewSelectionNext";
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
            @__ctrl.CustomImageURL = "~/NImages/NButtons/next_16x16.png";
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.ImgViewSelectionNext_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                <table style=""width: 485px;"">
                                    <tr>
                                        <td align=""left"" style=""width: 50px"">
                                            "));
            Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlRCViewNameLbl();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td align=" +
                        "\"left\">\r\n                                            "));
            Dorlevel.WEB.UI.Editors.RCComboBox __ctrl2;
            __ctrl2 = this.__BuildControlRCViewNameRdg();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(590, 533, true));
            ASP.nusercontrols_npcommon_searcheditor_ascx __ctrl3;
            __ctrl3 = this.__BuildControlSrcEditor();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1123, 482, true));
            Dorlevel.WEB.UI.Common.RCImgButton __ctrl4;
            __ctrl4 = this.__BuildControlImgViewSelectionBack();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            Dorlevel.WEB.UI.Common.RCImgButton __ctrl5;
            __ctrl5 = this.__BuildControlImgViewSelectionNext();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n" +
                        "                                </table>\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control10));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.DGroup __BuildControldgViewSelection() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgViewSelection = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgViewSelection";
            @__ctrl.GroupCaption = "test";
            @__ctrl.Description = "test";
            this.__BuildControl__control8(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control9(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlvwViewSelection() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.vwViewSelection = @__ctrl;
            @__ctrl.ID = "vwViewSelection";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            Dorlevel.WEB.UI.Common.DGroup __ctrl1;
            __ctrl1 = this.__BuildControldgViewSelection();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control11(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlRCColumnsLbl() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.RCColumnsLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCColumnsLbl";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlRCColumnsRdg() {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCComboBox();
            this.RCColumnsRdg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCColumnsRdg";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlRCFunctionLbl() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.RCFunctionLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCFunctionLbl";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control15() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "SUM";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control16() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AVG";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control17() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "COUNT";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control14(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control15();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control16();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.__BuildControl__control17();
            @__ctrl.Add(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlRCFunctionRdg() {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCComboBox();
            this.RCFunctionRdg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCFunctionRdg";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control14(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlRCDateClmLbl() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.RCDateClmLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDateClmLbl";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlRCDateClmRdg() {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCComboBox();
            this.RCDateClmRdg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDateClmRdg";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCImgButton __BuildControlImgColumnSelectionBack() {
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCImgButton();
            this.ImgColumnSelectionBack = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImgColumnSelectionBack";
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
            @__ctrl.CustomImageURL = "~/NImages/NButtons/back_16x16.png";
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.ImgColumnSelectionBack_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCImgButton __BuildControlImgColumnSelectionOk() {
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCImgButton();
            this.ImgColumnSelectionOk = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImgColumnSelectionOk";
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
            @__ctrl.CustomImageURL = "~/NImages/NButtons/save_16x16.png";
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.ImgColumnSelectionOk_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1605, 288, true));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlRCColumnsLbl();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td" +
                        " align=\"left\">\r\n                                                "));
            Dorlevel.WEB.UI.Editors.RCComboBox __ctrl2;
            __ctrl2 = this.__BuildControlRCColumnsRdg();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1893, 257, true));
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControlRCFunctionLbl();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td" +
                        " align=\"left\">\r\n                                                "));
            Dorlevel.WEB.UI.Editors.RCComboBox __ctrl4;
            __ctrl4 = this.__BuildControlRCFunctionRdg();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2150, 257, true));
            System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControlRCDateClmLbl();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td" +
                        " align=\"left\">\r\n                                                "));
            Dorlevel.WEB.UI.Editors.RCComboBox __ctrl6;
            __ctrl6 = this.__BuildControlRCDateClmRdg();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2407, 407, true));
            Dorlevel.WEB.UI.Common.RCImgButton __ctrl7;
            __ctrl7 = this.__BuildControlImgColumnSelectionBack();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            Dorlevel.WEB.UI.Common.RCImgButton __ctrl8;
            __ctrl8 = this.__BuildControlImgColumnSelectionOk();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n" +
                        "                                </table>\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control13));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.DGroup __BuildControldgColumnSelection() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgColumnSelection = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgColumnSelection";
            @__ctrl.GroupCaption = "test";
            @__ctrl.Description = "test";
            this.__BuildControl__control11(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control12(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlvwColumnSelection() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.vwColumnSelection = @__ctrl;
            @__ctrl.ID = "vwColumnSelection";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            Dorlevel.WEB.UI.Common.DGroup __ctrl1;
            __ctrl1 = this.__BuildControldgColumnSelection();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control18(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TextBoxWatermarkExtender __BuildControlTBWE2() {
            AjaxControlToolkit.TextBoxWatermarkExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.TextBoxWatermarkExtender();
            this.TBWE2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TBWE2";
            @__ctrl.TargetControlID = "RCSqlMultiText";
            @__ctrl.WatermarkText = "SELECT SUM(STHAR_GCMIK) RESULT FROM TBLSTHAR WHERE STOK_KODU=\'00001\' AND STHAR_TAR" +
                "IH>=@T1 AND STHAR_TARIH<=@T2";
            @__ctrl.WatermarkCssClass = "watermarked";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRCSqlTextLbl() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCSqlTextLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCSqlTextLbl";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRCResultWarnLbl() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCResultWarnLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCResultWarnLbl";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCMultiLineEdit __BuildControlRCSqlMultiText() {
            Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCMultiLineEdit();
            this.RCSqlMultiText = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCSqlMultiText";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(390D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(470D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Attributes["Style"] = "text-transform: uppercase";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCImgButton __BuildControlImgSqlBack() {
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCImgButton();
            this.ImgSqlBack = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImgSqlBack";
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
            @__ctrl.CustomImageURL = "~/NImages/NButtons/back_16x16.png";
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.ImgSqlBack_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCImgButton __BuildControlImgSqlOk() {
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCImgButton();
            this.ImgSqlOk = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImgSqlOk";
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
            @__ctrl.CustomImageURL = "~/NImages/NButtons/save_16x16.png";
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.ImgSqlOk_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            AjaxControlToolkit.TextBoxWatermarkExtender __ctrl1;
            __ctrl1 = this.__BuildControlTBWE2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                <table style=""width: 485px;"">
                                    <tr>
                                        <td align=""left"" colspan=""2"">
                                            "));
            Dorlevel.WEB.UI.RCLabel __ctrl2;
            __ctrl2 = this.__BuildControlRCSqlTextLbl();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n" +
                        "                                    <tr>\r\n                                        <td " +
                        "align=\"left\" colspan=\"2\">\r\n                                            "));
            Dorlevel.WEB.UI.RCLabel __ctrl3;
            __ctrl3 = this.__BuildControlRCResultWarnLbl();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n" +
                        "                                    <tr>\r\n                                        <td " +
                        "colspan=\"2\">\r\n                                            "));
            Dorlevel.WEB.UI.Editors.RCMultiLineEdit __ctrl4;
            __ctrl4 = this.__BuildControlRCSqlMultiText();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n" +
                        "                                    <tr>\r\n                                        <td " +
                        "align=\"right\" colspan=\"2\">\r\n                                            "));
            Dorlevel.WEB.UI.Common.RCImgButton __ctrl5;
            __ctrl5 = this.__BuildControlImgSqlBack();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            Dorlevel.WEB.UI.Common.RCImgButton __ctrl6;
            __ctrl6 = this.__BuildControlImgSqlOk();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n" +
                        "                                </table>\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control19(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control20));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.DGroup __BuildControldgSqlStatement() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgSqlStatement = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgSqlStatement";
            @__ctrl.GroupCaption = "test";
            @__ctrl.Description = "test";
            this.__BuildControl__control18(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control19(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlvwSqlStatement() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.vwSqlStatement = @__ctrl;
            @__ctrl.ID = "vwSqlStatement";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            Dorlevel.WEB.UI.Common.DGroup __ctrl1;
            __ctrl1 = this.__BuildControldgSqlStatement();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MultiView __BuildControlmvDataSource() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.mvDataSource = @__ctrl;
            @__ctrl.ID = "mvDataSource";
            @__ctrl.ActiveViewIndex = 0;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.View __ctrl1;
            __ctrl1 = this.__BuildControlvwDataSourceSelection();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.View __ctrl2;
            __ctrl2 = this.__BuildControlvwViewSelection();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.View __ctrl3;
            __ctrl3 = this.__BuildControlvwColumnSelection();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.View __ctrl4;
            __ctrl4 = this.__BuildControlvwSqlStatement();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlBtnSaveDs() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.BtnSaveDs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "BtnSaveDs";
            @__ctrl.UseSubmitBehavior = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnDescription() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnDescription = @__ctrl;
            @__ctrl.ID = "hdnDescription";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnToolTip() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnToolTip = @__ctrl;
            @__ctrl.ID = "hdnToolTip";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCTSParam() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCTSParam = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCTSParam";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlBtnSetCTSData() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.BtnSetCTSData = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "BtnSetCTSData";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlBtnClosePopup() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.BtnClosePopup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "BtnClosePopup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(ASP.nusercontrols_nptemelset_budget_ctsprovider_ascx @__ctrl) {
            Dorlevel.WEB.UI.LanguageBagExtender __ctrl1;
            __ctrl1 = this.__BuildControlRcLangBagExt();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2814, 266, true));
            Dorlevel.WEB.UI.Common.RCDBLabel __ctrl2;
            __ctrl2 = this.__BuildControlRCCompNameLbl();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td align=\"left\">\r\n    " +
                        "                        "));
            Dorlevel.WEB.UI.Common.RCDBLabel __ctrl3;
            __ctrl3 = this.__BuildControlRCCompNameTxt();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                 " +
                        "   <tr>\r\n                        <td align=\"left\" style=\"width: 100px\">\r\n      " +
                        "                      "));
            Dorlevel.WEB.UI.Common.RCDBLabel __ctrl4;
            __ctrl4 = this.__BuildControlRCTypeLbl();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td align=\"left\">\r\n  " +
                        "                          "));
            Dorlevel.WEB.UI.Common.RCDBLabel __ctrl5;
            __ctrl5 = this.__BuildControlRCTypeTxt();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n" +
                        "                </table>\r\n            </div>\r\n        </td>\r\n    </tr>\r" +
                        "\n    <tr>\r\n        <td>\r\n            "));
            System.Web.UI.WebControls.MultiView __ctrl6;
            __ctrl6 = this.__BuildControlmvDataSource();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n<div style=\"display: none; line-height: 0" +
                        "pt;\">\r\n    "));
            System.Web.UI.WebControls.Button __ctrl7;
            __ctrl7 = this.__BuildControlBtnSaveDs();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.HiddenField __ctrl8;
            __ctrl8 = this.__BuildControlhdnDescription();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.HiddenField __ctrl9;
            __ctrl9 = this.__BuildControlhdnToolTip();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.TextBox __ctrl10;
            __ctrl10 = this.__BuildControltxtCTSParam();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.Button __ctrl11;
            __ctrl11 = this.__BuildControlBtnSetCTSData();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.Button __ctrl12;
            __ctrl12 = this.__BuildControlBtnClosePopup();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.nusercontrols_nptemelset_budget_ctsprovider_ascx.__stringResource, 0);
            this.__BuildControlTree(this);
        }

        private static bool __initialized;

        private static object __stringResource;
    }
}
