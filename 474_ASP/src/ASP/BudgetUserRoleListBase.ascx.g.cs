namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_budget_budgetuserrolelistbase_ascx : global::NUserControls_NPTemelSet_Budget_BudgetUserRoleList {
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_budget_budgetuserrolelistbase_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Budget/BudgetUserRoleListBase.ascx";
            if ((global::ASP.nusercontrols_nptemelset_budget_budgetuserrolelistbase_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_budget_budgetuserrolelistbase_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.nusercontrols_nptemelset_budget_budgetuserrolelistbase_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRcLangBagExt() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt = @__ctrl;
            System.Web.UI.Control __parser7 = @__ctrl;
            __parser7.TemplateControl = this;
            @__ctrl.ID = "RcLangBagExt";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(150);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private nusercontrols_nptemelset_budget_rcrolebranchcombo_ascx @__BuildControlRCBranchCombo() {
            nusercontrols_nptemelset_budget_rcrolebranchcombo_ascx @__ctrl;
            @__ctrl = new nusercontrols_nptemelset_budget_rcrolebranchcombo_ascx();
            this.RCBranchCombo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "RCBranchCombo";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControl__control9() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            System.Web.UI.Control __parser7 = @__ctrl;
            __parser7.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCCheckAllChk";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControl__control10() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            System.Web.UI.Control __parser7 = @__ctrl;
            __parser7.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCUserNameLbl";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControl__control11() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            System.Web.UI.Control __parser7 = @__ctrl;
            __parser7.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCUserRightLbl";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControl__control12() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            System.Web.UI.Control __parser7 = @__ctrl;
            __parser7.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCAddBtn";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControl__control13() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            System.Web.UI.Control __parser7 = @__ctrl;
            __parser7.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCExtBtn";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 12 "NUserControls/NPTemelSet/Budget/BudgetUserRoleListBase.ascx"
                                                    @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 615, true));
            
            #line default
            #line hidden
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl1);

            #line 12 "NUserControls/NPTemelSet/Budget/BudgetUserRoleListBase.ascx"
                                                                                      @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(615, 336, true));
            
            #line default
            #line hidden
            global::Dorlevel.WEB.UI.RCLabel @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl2);

            #line 12 "NUserControls/NPTemelSet/Budget/BudgetUserRoleListBase.ascx"
                                                                                                                    @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(951, 308, true));
            
            #line default
            #line hidden
            global::Dorlevel.WEB.UI.RCLabel @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl3);

            #line 12 "NUserControls/NPTemelSet/Budget/BudgetUserRoleListBase.ascx"
                                                                                                                                         @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1259, 323, true));
            
            #line default
            #line hidden
            global::Dorlevel.WEB.UI.RCLabel @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl4);

            #line 12 "NUserControls/NPTemelSet/Budget/BudgetUserRoleListBase.ascx"
                                                                                                                                                                 @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1582, 323, true));
            
            #line default
            #line hidden
            global::Dorlevel.WEB.UI.RCLabel @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl5);

            #line 12 "NUserControls/NPTemelSet/Budget/BudgetUserRoleListBase.ascx"
                                                                                                                                                                                      @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1905, 276, true));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControl__control15() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            System.Web.UI.Control __parser7 = @__ctrl;
            __parser7.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCSelectChk";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControl__control16() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            System.Web.UI.Control __parser7 = @__ctrl;
            __parser7.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCUserNameVal";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControl__control17() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            System.Web.UI.Control __parser7 = @__ctrl;
            __parser7.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCUserId";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControl__control18() {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            System.Web.UI.Control __parser7 = @__ctrl;
            __parser7.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCRoleCmb";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControl__control19() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            System.Web.UI.Control __parser7 = @__ctrl;
            __parser7.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCBtnModify";
            @__ctrl.ImageUrl = "~/NImages/NButtons/save_16x16.png";
            @__ctrl.CommandName = "Modify";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControl__control20() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            System.Web.UI.Control __parser7 = @__ctrl;
            __parser7.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCBtnDelete";
            @__ctrl.ImageUrl = "~/NImages/NButtons/delete.gif";
            @__ctrl.CommandName = "Delete";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 49 "NUserControls/NPTemelSet/Budget/BudgetUserRoleListBase.ascx"
                                                          @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2181, 327, true));
            
            #line default
            #line hidden
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl1);

            #line 49 "NUserControls/NPTemelSet/Budget/BudgetUserRoleListBase.ascx"
                                                                             @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2508, 322, true));
            
            #line default
            #line hidden
            global::Dorlevel.WEB.UI.RCLabel @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl2);

            #line 49 "NUserControls/NPTemelSet/Budget/BudgetUserRoleListBase.ascx"
                                                                                                        @__parser.AddParsedSubObject(new LiteralControl("\r\n                                                                                            "));

            #line default
            #line hidden
            global::Dorlevel.WEB.UI.RCLabel @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl4);

            #line 50 "NUserControls/NPTemelSet/Budget/BudgetUserRoleListBase.ascx"
                                                                                                                           @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2830, 309, true));
            
            #line default
            #line hidden
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl15);

            #line 50 "NUserControls/NPTemelSet/Budget/BudgetUserRoleListBase.ascx"
                                                                                                                                           @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3139, 298, true));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.ImageButton @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl16);

            #line 51 "NUserControls/NPTemelSet/Budget/BudgetUserRoleListBase.ascx"
                                                                             @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3437, 298, true));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.ImageButton @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl17);

            #line 52 "NUserControls/NPTemelSet/Budget/BudgetUserRoleListBase.ascx"
                                                                             @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3735, 268, true));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 55 "NUserControls/NPTemelSet/Budget/BudgetUserRoleListBase.ascx"
                                                                             @__parser.AddParsedSubObject(new LiteralControl("\r\n                                                                                    </table>\r\n                                                                                "));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DataList @__BuildControlDlRights() {
            global::System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DataList();
            this.DlRights = @__ctrl;
            System.Web.UI.Control __parser7 = @__ctrl;
            __parser7.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control14));
            @__ctrl.FooterTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control21));
            @__ctrl.ID = "DlRights";
            @__ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlRCImgUpdateAll() {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.RCImgUpdateAll = @__ctrl;
            System.Web.UI.Control __parser7 = @__ctrl;
            __parser7.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCImgUpdateAll";
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
            @__ctrl.CustomImageURL = "~/NImages/NButtons/users_refresh_16x16.png";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlRCDeleteMultiBtn() {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.RCDeleteMultiBtn = @__ctrl;
            System.Web.UI.Control __parser7 = @__ctrl;
            __parser7.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDeleteMultiBtn";
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
            @__ctrl.CustomImageURL = "~/NImages/NButtons/users_delete_16x16.png";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlRCAddNewRole() {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.RCAddNewRole = @__ctrl;
            System.Web.UI.Control __parser7 = @__ctrl;
            __parser7.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCAddNewRole";
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
            @__ctrl.CustomImageURL = "~/NImages/NButtons/user_add_16x16.png";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 35 "NUserControls/NPTemelSet/Budget/BudgetUserRoleListBase.ascx"
                                                                                         @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4003, 641, true));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.DataList @__ctrl1;
            @__ctrl1 = this.@__BuildControlDlRights();
            @__parser.AddParsedSubObject(@__ctrl1);

            #line 58 "NUserControls/NPTemelSet/Budget/BudgetUserRoleListBase.ascx"
                                                                                                              @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4644, 626, true));
            
            #line default
            #line hidden
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlRCImgUpdateAll();
            @__parser.AddParsedSubObject(@__ctrl2);

            #line 59 "NUserControls/NPTemelSet/Budget/BudgetUserRoleListBase.ascx"
                                                                    @__parser.AddParsedSubObject(new LiteralControl("\r\n                                                       \r\n                                                            "));

            #line default
            #line hidden
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlRCDeleteMultiBtn();
            @__parser.AddParsedSubObject(@__ctrl4);

            #line 62 "NUserControls/NPTemelSet/Budget/BudgetUserRoleListBase.ascx"
                                                                   @__parser.AddParsedSubObject(new LiteralControl("\r\n                                                        \r\n                                                            "));

            #line default
            #line hidden
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl6;
            @__ctrl6 = this.@__BuildControlRCAddNewRole();
            @__parser.AddParsedSubObject(@__ctrl6);

            #line 65 "NUserControls/NPTemelSet/Budget/BudgetUserRoleListBase.ascx"
                                                                   @__parser.AddParsedSubObject(new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            "));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdList() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdList = @__ctrl;
            System.Web.UI.Control __parser7 = @__ctrl;
            __parser7.TemplateControl = this;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            @__ctrl.ID = "UpdList";
            @__ctrl.ChildrenAsTriggers = false;
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 33 "NUserControls/NPTemelSet/Budget/BudgetUserRoleListBase.ascx"
                                                           @__parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));

            #line default
            #line hidden
            nusercontrols_nptemelset_budget_rcrolebranchcombo_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlRCBranchCombo();
            
            #line 33 "NUserControls/NPTemelSet/Budget/BudgetUserRoleListBase.ascx"
                                                                             @__parser.AddParsedSubObject(@__ctrl1);

            #line default
            #line hidden
            
            #line 34 "NUserControls/NPTemelSet/Budget/BudgetUserRoleListBase.ascx"
                                                                              @__parser.AddParsedSubObject(new LiteralControl("\r\n                                        \r\n                                        "));

            #line default
            #line hidden
            global::System.Web.UI.UpdatePanel @__ctrl3;
            @__ctrl3 = this.@__BuildControlUpdList();
            @__parser.AddParsedSubObject(@__ctrl3);

            #line 68 "NUserControls/NPTemelSet/Budget/BudgetUserRoleListBase.ascx"
                                                                         @__parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControlDGUserList() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGUserList = @__ctrl;
            System.Web.UI.Control __parser7 = @__ctrl;
            __parser7.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGUserList";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            @__ctrl.Description = "test";
            @__ctrl.GroupCaption = "test";
            @__ctrl.ImageURL = "~/NImages/user_ara.gif";
            this.@__BuildControl__control4(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control5(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 32 "NUserControls/NPTemelSet/Budget/BudgetUserRoleListBase.ascx"
                                                         @__parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl1;
            @__ctrl1 = this.@__BuildControlDGUserList();
            @__parser.AddParsedSubObject(@__ctrl1);

            #line 76 "NUserControls/NPTemelSet/Budget/BudgetUserRoleListBase.ascx"
                                                                 @__parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdRights() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdRights = @__ctrl;
            System.Web.UI.Control __parser7 = @__ctrl;
            __parser7.TemplateControl = this;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ID = "UpdRights";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 6 "NUserControls/NPTemelSet/Budget/BudgetUserRoleListBase.ascx"
                    @__parser.AddParsedSubObject(new LiteralControl("\r\n        "));

            #line default
            #line hidden
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.@__BuildControlRcLangBagExt();
            
            #line 6 "NUserControls/NPTemelSet/Budget/BudgetUserRoleListBase.ascx"
                                             @__parser.AddParsedSubObject(@__ctrl1);

            #line default
            #line hidden
            
            #line 6 "NUserControls/NPTemelSet/Budget/BudgetUserRoleListBase.ascx"
                                                                            @__parser.AddParsedSubObject(new LiteralControl("\r\n        <table width=\"100%\">\r\n            <tr>\r\n                <td>\r\n                    "));

            #line default
            #line hidden
            global::System.Web.UI.UpdatePanel @__ctrl3;
            @__ctrl3 = this.@__BuildControlUpdRights();
            @__parser.AddParsedSubObject(@__ctrl3);

            #line 90 "NUserControls/NPTemelSet/Budget/BudgetUserRoleListBase.ascx"
                                                                        @__parser.AddParsedSubObject(new LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdTop() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdTop = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "UpdTop";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_budget_budgetuserrolelistbase_ascx @__ctrl) {
            System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1 = this.@__BuildControlUpdTop();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 2 "NUserControls/NPTemelSet/Budget/BudgetUserRoleListBase.ascx"
                @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(global::ASP.nusercontrols_nptemelset_budget_budgetuserrolelistbase_ascx.@__stringResource, 0);
            @__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    /// <summary>
    ///FastObjectFactory_app_web_budgetuserrolelistbase_ascx_11d21b9 class.
    ///</summary>
    internal class FastObjectFactory_app_web_budgetuserrolelistbase_ascx_11d21b9 {
        private FastObjectFactory_app_web_budgetuserrolelistbase_ascx_11d21b9() {
        }
        
        private static object Create_ASP_nusercontrols_nptemelset_budget_budgetuserrolelistbase_ascx() {
            return new global::ASP.nusercontrols_nptemelset_budget_budgetuserrolelistbase_ascx();
        }
    }
}
