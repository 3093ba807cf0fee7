namespace ASP {

    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/CRM/CRMInventoryAddItem.ascx: it builds the controls of its markup.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crminventoryadditem_ascx : global::NUserControls_NPTemelSet_CRM_CRMInventoryAddItem {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crminventoryadditem_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMInventoryAddItem.ascx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRcLangBagExt() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RcLangBagExt";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCLabel1() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCLabel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel1";
            @__ctrl.UIPOPKey = "Item_Code";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtIteCode() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtIteCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtIteCode";
            @__ctrl.UIPOPKey = "Item_Code";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblIteName() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblIteName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblIteName";
            @__ctrl.Font.Bold = false;
            @__ctrl.Font.Italic = true;
            @__ctrl.ForeColor = global::System.Drawing.Color.FromName("DarkGray");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblConv() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblConv = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblConv";
            @__ctrl.UIPOPKey = "Conversion";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlthConv() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("th");
            this.thConv = @__ctrl;
            @__ctrl.ID = "thConv";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 20px;");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "left");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControllblConv());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblQua() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblQua = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblQua";
            @__ctrl.UIPOPKey = "Quantity";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlcmbConv() {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.cmbConv = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbConv";
            @__ctrl.AutoPostBack = false;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdConv() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdConv = @__ctrl;
            @__ctrl.ID = "tdConv";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "left");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControlcmbConv());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControltxtQua() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.txtQua = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtQua";
            @__ctrl.UIPOPKey = "Quantity";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnConv() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnConv = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hdnConv";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_npcommon_fxinputhorizontalpanel_ascx @__BuildControlfxh() {
            global::ASP.nusercontrols_npcommon_fxinputhorizontalpanel_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_npcommon_fxinputhorizontalpanel_ascx();
            this.fxh = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "fxh";
            @__ctrl.LabelRowHeight = 20;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdFx() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdFx = @__ctrl;
            @__ctrl.ID = "tdFx";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "left");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlfxh());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblPri() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblPri = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPri";
            @__ctrl.UIPOPKey = "Price";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblProj() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblProj = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblProj";
            @__ctrl.UIPOPKey = "ProjectCode";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlthProj() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("th");
            this.thProj = @__ctrl;
            @__ctrl.ID = "thProj";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "left");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControllblProj());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControltxtPri() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.txtPri = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtPri";
            @__ctrl.UIPOPKey = "Price";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtProj() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtProj = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtProj";
            @__ctrl.UIPOPKey = "ProjectCode";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdProj() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdProj = @__ctrl;
            @__ctrl.ID = "tdProj";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "left");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControltxtProj());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControltxtProjName() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.txtProjName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtProjName";
            @__ctrl.Font.Bold = false;
            @__ctrl.Font.Italic = true;
            @__ctrl.ForeColor = global::System.Drawing.Color.FromName("DarkGray");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblCalAm() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblCalAm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCalAm";
            @__ctrl.UIPOPKey = "CalculatedAmount";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblFxCalAm() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblFxCalAm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFxCalAm";
            @__ctrl.UIPOPKey = "FxCalculatedAmount";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlthFxCalAm() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("th");
            this.thFxCalAm = @__ctrl;
            @__ctrl.ID = "thFxCalAm";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "left");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControllblFxCalAm());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControltxtCalAm() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.txtCalAm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCalAm";
            @__ctrl.UIPOPKey = "CalculatedAmount";
            @__ctrl.Enabled = false;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControltxtFxCalAm() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.txtFxCalAm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtFxCalAm";
            @__ctrl.UIPOPKey = "FxCalculatedAmount";
            @__ctrl.Enabled = false;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdFxCalAm() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdFxCalAm = @__ctrl;
            @__ctrl.ID = "tdFxCalAm";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "left");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControltxtFxCalAm());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlbtnAdd() {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.btnAdd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnAdd";
            @__ctrl.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.BtnEkle;
            @__ctrl.CausesValidation = false;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlbtnClr() {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.btnClr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnClr";
            @__ctrl.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
            @__ctrl.CausesValidation = false;
            @__ctrl.CustomImageURL = "~/NImages/NButtons/refresh_24x24.png";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_npcommon_quickinputeditor_ascx @__BuildControlquickIE() {
            global::ASP.nusercontrols_npcommon_quickinputeditor_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_npcommon_quickinputeditor_ascx();
            this.quickIE = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "quickIE";
            @__ctrl.DataSourceType = global::NUserControls_NPCommon_QuickInputEditor.EditorDataSourceTypes.DataTable;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnHdnPriExit() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnHdnPriExit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnHdnPriExit";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display: none;");
            @__ctrl.CausesValidation = false;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnHdnQuaExit() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnHdnQuaExit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnHdnQuaExit";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display: none;");
            @__ctrl.CausesValidation = false;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_crm_crminventoryadditem_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlRcLangBagExt());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table>\r\n    <tr align=\"left\">\r\n        <th style=\"height: 20px;\" align=\"left\">\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlRCLabel1());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </th>\r\n        <th align=\"left\">\r\n        </th>\r\n    </tr>\r\n    <tr align=\"left\">\r\n        <td align=\"left\">\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControltxtIteCode());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td align=\"left\">\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControllblIteName());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n<table>\r\n    <tr align=\"left\">\r\n        <td align=\"left\">\r\n            <table>\r\n                <tr align=\"left\">\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControlthConv());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <th style=\"height: 20px;\" align=\"left\">\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControllblQua());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </th>\r\n                </tr>\r\n                <tr align=\"left\">\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControltdConv());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <td align=\"left\">\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControltxtQua());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControlhdnConv());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </td>\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControltdFx());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <td align=\"left\">\r\n            <table>\r\n                <tr align=\"left\">\r\n                    <th style=\"height: 20px;\" align=\"left\">\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControllblPri());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </th>\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControlthProj());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <th align=\"left\"></th>\r\n                </tr>\r\n                <tr>\r\n                    <td align=\"left\">\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControltxtPri());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControltdProj());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <td align=\"left\">\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControltxtProjName());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n            <table>\r\n                <tr align=\"left\">\r\n                    <th style=\"height: 20px;\" align=\"left\">\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControllblCalAm());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </th>\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControlthFxCalAm());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </tr>\r\n                <tr align=\"left\">\r\n                    <td align=\"left\">\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControltxtCalAm());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControltdFxCalAm());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </tr>\r\n            </table>\r\n        </td>\r\n        <td align=\"right\" valign=\"bottom\">\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlbtnAdd());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n            &nbsp;\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlbtnClr());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr align=\"left\">\r\n        <td colspan=\"2\" align=\"left\">\r\n            <br />\r\n            <div style=\"width:800px; overflow:auto;\">\r\n                "));
            @__parser.AddParsedSubObject(this.@__BuildControlquickIE());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </div>\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlbtnHdnPriExit());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlbtnHdnQuaExit());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
