namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_common_rctemplatedesigner_ascx : global::NUserControls_NPCommon_RCTemplateDesigner {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_common_rctemplatedesigner_ascx() {
            base.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Common/RCTemplateDesigner.ascx";
            if ((ASP.nusercontrols_nptemelset_common_rctemplatedesigner_ascx.@__initialized == false)) {
                ASP.nusercontrols_nptemelset_common_rctemplatedesigner_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCLabel(string id, string uiPOPKey) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            if (uiPOPKey != null)
                @__ctrl.UIPOPKey = uiPOPKey;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlRCTextEdit(string id, string uiPOPKey, string dataField) {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = uiPOPKey;
            @__ctrl.DataField = dataField;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlRCImgButton(string id, string customImageURL, string text) {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
            @__ctrl.CustomImageURL = customImageURL;
            @__ctrl.Text = text;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControlDGroup(string id, string groupCaption, System.Web.UI.BuildTemplateMethod inner) {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.GroupCaption = groupCaption;
            @__ctrl.Description = "denem";
            @__ctrl.DescriptionCellStyle.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.InnerPanel.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(inner);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControldlVDefHeader(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table width=\"100%\">\r\n    <tr>\r\n        <th align=\"left\" style=\"width: 150px\">"));
            global::Dorlevel.WEB.UI.RCLabel valName = this.@__BuildControlRCLabel("ValName", null);
            valName.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            @__parser.AddParsedSubObject(valName);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n        <th align=\"left\" style=\"width: 150px\">"));
            global::Dorlevel.WEB.UI.RCLabel valType = this.@__BuildControlRCLabel("ValType", null);
            valType.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            @__parser.AddParsedSubObject(valType);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n        <th align=\"left\">"));
            global::Dorlevel.WEB.UI.RCLabel valLbl = this.@__BuildControlRCLabel("ValLbl", null);
            valLbl.Style.Add(System.Web.UI.HtmlTextWriterStyle.Width, "99%");
            @__parser.AddParsedSubObject(valLbl);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n        <th align=\"left\" style=\"width: 150px\">"));
            global::Dorlevel.WEB.UI.RCLabel valNDS = this.@__BuildControlRCLabel("ValNDS", null);
            valNDS.Style.Add(System.Web.UI.HtmlTextWriterStyle.Width, "150px");
            @__parser.AddParsedSubObject(valNDS);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n        <th align=\"left\" style=\"width: 20px\">"));
            @__parser.AddParsedSubObject(this.@__BuildControlRCLabel("VAddBtn", null));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n        <th align=\"left\" style=\"width: 20px\">"));
            @__parser.AddParsedSubObject(this.@__BuildControlRCLabel("VExtBtn", null));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n    </tr>\r\n"));
        }
        
        /// <summary>Text of the bound row's column, as the markup's &lt;%# ((DataRow)Container.DataItem)["..."] %&gt; gives it.</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static string @__BoundColumn(System.Web.UI.Control @__ctrl, string column) {
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            return System.Convert.ToString(((System.Data.DataRow)Container.DataItem)[column], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlBoundTextBox(string id, string column) {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.DataBinding += delegate(object sender, System.EventArgs e) {
                System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
                target.Text = @__BoundColumn(target, column);
            };
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlDropDownList(string id) {
            System.Web.UI.WebControls.DropDownList @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Style.Add(System.Web.UI.HtmlTextWriterStyle.Width, "99%");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlRowButton(string id, string imageUrl, string commandName) {
            System.Web.UI.WebControls.ImageButton @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.ImageUrl = imageUrl;
            @__ctrl.CommandName = commandName;
            @__ctrl.DataBinding += delegate(object sender, System.EventArgs e) {
                ((System.Web.UI.WebControls.ImageButton)(sender)).CommandArgument = System.Convert.ToString(this.dlVDef.Items.Count + 1, System.Globalization.CultureInfo.CurrentCulture);
            };
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControldlVDefItem(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.TextBox txValName = this.@__BuildControlBoundTextBox("TxValName", "VALUE_NAME");
            txValName.Style.Add(System.Web.UI.HtmlTextWriterStyle.Width, "99%");
            System.Web.UI.WebControls.TextBox txVal = this.@__BuildControlBoundTextBox("TxVal", "VALUE");
            txVal.Width = new System.Web.UI.WebControls.Unit(99, System.Web.UI.WebControls.UnitType.Percentage);
            System.Web.UI.WebControls.ImageButton vBtnAdd = this.@__BuildControlRowButton("VBtnAdd", "~/NImages/NButtons/add.gif", "AddRow");
            vBtnAdd.CausesValidation = true;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <tr class=\"DataListItem\">\r\n        <td style=\"width: 150px\">"));
            @__parser.AddParsedSubObject(txValName);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        <td style=\"width: 150px\">"));
            @__parser.AddParsedSubObject(this.@__BuildControlDropDownList("CbValType"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        <td>"));
            @__parser.AddParsedSubObject(txVal);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        <td style=\"width: 150px\">"));
            @__parser.AddParsedSubObject(this.@__BuildControlDropDownList("CbNds"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        <td align=\"center\" style=\"width: 20px\">"));
            @__parser.AddParsedSubObject(vBtnAdd);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        <td align=\"center\" style=\"width: 20px\">"));
            @__parser.AddParsedSubObject(this.@__BuildControlRowButton("VBtnExt", "~/NImages/NButtons/minus_16x16.gif", "ExtractRow"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControldlVDefFooter(System.Web.UI.Control @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlDGMInfoInner(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.lblKod = this.@__BuildControlRCLabel("lblKod", "TemplateCode");
            this.txtkod = this.@__BuildControlRCTextEdit("txtkod", "TemplateCode", "SABLON_KODU");
            this.txtkod.AutoPostBack = true;
            this.lblAd = this.@__BuildControlRCLabel("lblAd", "TemplateName");
            this.TxtAd = this.@__BuildControlRCTextEdit("TxtAd", "TemplateName", "SABLON_ADI");
            this.TxtAd.Style.Add(System.Web.UI.HtmlTextWriterStyle.Width, "200px");
            this.dlVDef = new System.Web.UI.WebControls.DataList();
            this.dlVDef.ApplyStyleSheetSkin(this.Page);
            this.dlVDef.ID = "dlVDef";
            this.dlVDef.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            this.dlVDef.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            this.dlVDef.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControldlVDefHeader));
            this.dlVDef.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControldlVDefItem));
            this.dlVDef.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControldlVDefFooter));
            this.imgNext = this.@__BuildControlRCImgButton("imgNext", "~/NImages/NButtons/next_16x16.png", "İleri");
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <table width=\"99%\">\r\n                        <tr>\r\n                            <td colspan=\"2\">\r\n                                <table width=\"100%\">\r\n                                    <tr>\r\n                                        <td style=\"width: 150px\">\r\n                                            "));
            @__parser.AddParsedSubObject(this.lblKod);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            "));
            @__parser.AddParsedSubObject(this.txtkod);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td style=\"width: 150px\">\r\n                                            "));
            @__parser.AddParsedSubObject(this.lblAd);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            "));
            @__parser.AddParsedSubObject(this.TxtAd);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td colspan=\"2\">\r\n                                "));
            @__parser.AddParsedSubObject(this.dlVDef);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td align=\"right\" colspan=\"2\">\r\n                                "));
            @__parser.AddParsedSubObject(this.imgNext);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControldgEDALInner(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.EdalDesgn = new global::ASP.nusercontrols_nptemelset_common_rctemplateedaldesigner_ascx();
            this.EdalDesgn.InitializeAsUserControl(this.Page);
            this.EdalDesgn.ID = "EdalDesgn";
            this.imgbck = this.@__BuildControlRCImgButton("imgbck", "~/NIMages/NButtons/back_16x16.png", "Geri");
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <table width=\"99%\">\r\n                        <tr>\r\n                            <td>\r\n                                "));
            @__parser.AddParsedSubObject(this.EdalDesgn);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td align=\"left\">\r\n                                "));
            @__parser.AddParsedSubObject(this.imgbck);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.nusercontrols_nptemelset_common_rctemplatedesigner_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.RCLangExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RCLangExt.ID = "RCLangExt";
            @__parser.AddParsedSubObject(this.RCLangExt);
            this.DGMInfo = this.@__BuildControlDGroup("DGMInfo", "Değer Tanımalam", new System.Web.UI.BuildTemplateMethod(this.@__BuildControlDGMInfoInner));
            this.vwMn = new System.Web.UI.WebControls.View();
            this.vwMn.ID = "vwMn";
            ((System.Web.UI.IParserAccessor)(this.vwMn)).AddParsedSubObject(this.DGMInfo);
            this.dgEDAL = this.@__BuildControlDGroup("dgEDAL", "Saha Tablo Eşleştirmeleri", new System.Web.UI.BuildTemplateMethod(this.@__BuildControldgEDALInner));
            this.dgEDAL.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            this.vwDtl = new System.Web.UI.WebControls.View();
            this.vwDtl.ID = "vwDtl";
            ((System.Web.UI.IParserAccessor)(this.vwDtl)).AddParsedSubObject(this.dgEDAL);
            this.mvTmp = new System.Web.UI.WebControls.MultiView();
            this.mvTmp.ID = "mvTmp";
            this.mvTmp.Views.Add(this.vwMn);
            this.mvTmp.Views.Add(this.vwDtl);
            this.mvTmp.ActiveViewIndex = 0;
            @__parser.AddParsedSubObject(this.mvTmp);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
