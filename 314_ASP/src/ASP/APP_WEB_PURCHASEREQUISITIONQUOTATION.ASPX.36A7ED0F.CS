namespace ASP {
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_rq_operations_purchaserequisitionquotation_aspx : global::PurchaseRequisitionQuotation, System.Web.IHttpHandler {
        
        private static bool __initialized;
        
        private static object __fileDependencies;

        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_rq_operations_purchaserequisitionquotation_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/NPTemelSet/RQ/Operations/PurchaseRequisitionQuotation.aspx";
            if ((ASP.nptemelset_rq_operations_purchaserequisitionquotation_aspx.__initialized == false)) {
                dependencies = new string[28];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NPTemelSet/RQ/Operations/PurchaseRequisitionQuotation.aspx.cs";
                dependencies[2] = "~/NMasterPages/Basic.master";
                dependencies[3] = "~/NUserControls/OrderBy/OrderUserControl.ascx.cs";
                dependencies[4] = "~/NUserControls/Filter/FilterUserControl.ascx.cs";
                dependencies[5] = "~/NUserControls/NPTemelSet/RQ/RQInformationDisplay.ascx";
                dependencies[6] = "~/NMasterPages/Header.master";
                dependencies[7] = "~/NUserControls/ShowMessage.ascx";
                dependencies[8] = "~/NMasterPages/Filtering.master.cs";
                dependencies[9] = "~/NUserControls/footer.ascx.cs";
                dependencies[10] = "~/NMasterPages/Basic.master.cs";
                dependencies[11] = "~/NMasterPages/Main.master.cs";
                dependencies[12] = "~/NUserControls/OrderBy/OrderUserControl.ascx";
                dependencies[13] = "~/NMasterPages/Header.master.cs";
                dependencies[14] = "~/NPTemelSet/RQ/Operations/PurchaseRequisitionQuotation.aspx";
                dependencies[15] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[16] = "~/NMasterPages/Filtering.master";
                dependencies[17] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[18] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[19] = "~/NUserControls/Filter/FilterUserControl.ascx";
                dependencies[20] = "~/NUserControls/footer.ascx";
                dependencies[21] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[22] = "~/NUserControls/NPTemelSet/RQ/RQInformationDisplay.ascx.cs";
                dependencies[23] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[24] = "~/NUserControls/ImageHeader.ascx";
                dependencies[25] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[26] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[27] = "~/NUserControls/ShowMessage.ascx.cs";
                ASP.nptemelset_rq_operations_purchaserequisitionquotation_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.nptemelset_rq_operations_purchaserequisitionquotation_aspx.__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllblReqNo() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblReqNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblReqNo";
            @__ctrl.UIPOPKey = "RequisitionNo";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxtReqNo() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtReqNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtReqNo";
            @__ctrl.UIPOPKey = "RequisitionNo";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllblReqDate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblReqDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblReqDate";
            @__ctrl.UIPOPKey = "RequisitionDate";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateTimeEdit __BuildControldtReqDate() {
            Dorlevel.WEB.UI.Editors.RCDateTimeEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateTimeEdit();
            this.dtReqDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dtReqDate";
            @__ctrl.UIPOPKey = "RequisitionDate";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td align=\"left\">\r\n                "));
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControllblReqNo();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td align=\"left\">\r\n                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl2 = this.__BuildControltxtReqNo();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td align=\"left\">\r\n                "));
            Dorlevel.WEB.UI.RCLabel __ctrl3 = this.__BuildControllblReqDate();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td align=\"left\">\r\n                "));
            Dorlevel.WEB.UI.Editors.RCDateTimeEdit __ctrl4 = this.__BuildControldtReqDate();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.nusercontrols_nptemelset_rq_rqinformationdisplay_ascx __BuildControlinfoDisp() {
            ASP.nusercontrols_nptemelset_rq_rqinformationdisplay_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_rq_rqinformationdisplay_ascx();
            this.infoDisp = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "infoDisp";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("DocumentType", "12");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            ASP.nusercontrols_nptemelset_rq_rqinformationdisplay_ascx __ctrl1 = this.__BuildControlinfoDisp();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllblCloQuoReq() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblCloQuoReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCloQuoReq";
            @__ctrl.UIPOPKey = "CloseQuotedRequistions";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlcbCloQuoReq() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.cbCloQuoReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbCloQuoReq";
            @__ctrl.UIPOPKey = "CloseQuotedRequistions";
            @__ctrl.ShowText = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllblStaQuoNo() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblStaQuoNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblStaQuoNo";
            @__ctrl.UIPOPKey = "StartQuotationNo";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxtStaQuoNo() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtStaQuoNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtStaQuoNo";
            @__ctrl.UIPOPKey = "StartQuotationNo";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllblQuoDate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblQuoDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblQuoDate";
            @__ctrl.UIPOPKey = "QuotationDate";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateTimeEdit __BuildControldtQuoDate() {
            Dorlevel.WEB.UI.Editors.RCDateTimeEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateTimeEdit();
            this.dtQuoDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dtQuoDate";
            @__ctrl.UIPOPKey = "QuotationDate";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllblProjCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblProjCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblProjCode";
            @__ctrl.UIPOPKey = "ProjectCode";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControllblProjCode();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControldtProjCode() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.dtProjCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dtProjCode";
            @__ctrl.UIPOPKey = "ProjectCode";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1 = this.__BuildControldtProjCode();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control4();
            __ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrProj() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trProj = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trProj";
            this.__BuildControl__control2(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllblProjGroup() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblProjGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblProjGroup";
            @__ctrl.UIPOPKey = "GenerateQuotationsByProjectGrouping";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlcbProjGroup() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.cbProjGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbProjGroup";
            @__ctrl.UIPOPKey = "GenerateQuotationsByProjectGrouping";
            @__ctrl.ShowText = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllblQuoCurrAccCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblQuoCurrAccCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblQuoCurrAccCode";
            @__ctrl.UIPOPKey = "QuotationCurrentAccountCode";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxtQuoCurrAccCode() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtQuoCurrAccCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtQuoCurrAccCode";
            @__ctrl.UIPOPKey = "QuotationCurrentAccountCode";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCImgButton __BuildControlbtnAddQuoCurrAccCode() {
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCImgButton();
            this.btnAddQuoCurrAccCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnAddQuoCurrAccCode";
            ((Infragistics.WebUI.WebDataInput.WebImageButton)(@__ctrl)).CausesValidation = false;
            @__ctrl.CustomImageURL = "~/NImages/NButtons/add.gif";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control6() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "CARI_KOD";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control7() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "CARI_ISIM";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ButtonField __BuildControl__control8() {
            System.Web.UI.WebControls.ButtonField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ButtonField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.CommandName = "ExtractCurrAccCode";
            @__ctrl.ImageUrl = "~/NImages/NButtons/minus_16x16.gif";
            @__ctrl.CausesValidation = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.BoundField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control6();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control7();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ButtonField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control8();
            __ctrl.Add(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlgvQuoCurrAccCodes() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.gvQuoCurrAccCodes = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvQuoCurrAccCodes";
            @__ctrl.ShowHeader = false;
            this.__BuildControl__control5(@__ctrl.Columns);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td align=\"left\">\r\n                "));
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControllblCloQuoReq();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td align=\"left\">\r\n                "));
            Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl2 = this.__BuildControlcbCloQuoReq();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td align=\"left\">\r\n                "));
            Dorlevel.WEB.UI.RCLabel __ctrl3 = this.__BuildControllblStaQuoNo();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td align=\"left\">\r\n                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl4 = this.__BuildControltxtStaQuoNo();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td align=\"left\">\r\n                "));
            Dorlevel.WEB.UI.RCLabel __ctrl5 = this.__BuildControllblQuoDate();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td align=\"left\">\r\n                "));
            Dorlevel.WEB.UI.Editors.RCDateTimeEdit __ctrl6 = this.__BuildControldtQuoDate();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl7 = this.__BuildControltrProj();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <td align=\"left\">\r\n                "));
            Dorlevel.WEB.UI.RCLabel __ctrl8 = this.__BuildControllblProjGroup();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td align=\"left\">\r\n                "));
            Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl9 = this.__BuildControlcbProjGroup();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td align=\"left\">\r\n                "));
            Dorlevel.WEB.UI.RCLabel __ctrl10 = this.__BuildControllblQuoCurrAccCode();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td align=\"left\">\r\n                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl11 = this.__BuildControltxtQuoCurrAccCode();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                &nbsp;\r\n                "));
            Dorlevel.WEB.UI.Common.RCImgButton __ctrl12 = this.__BuildControlbtnAddQuoCurrAccCode();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("  \r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td align=\"left\" colspan=\"2\">\r\n                "));
            System.Web.UI.WebControls.GridView __ctrl13 = this.__BuildControlgvQuoCurrAccCodes();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(ASP.nptemelset_rq_operations_purchaserequisitionquotation_aspx __ctrl) {
            __ctrl.MasterPageFile = "~/NMasterPages/Filtering.master";
            __ctrl.Title = "Untitled Page";
            __ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("cphCustom1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("cphCustom2", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            this.AddContentTemplate("cphCustom3", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent3)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.nptemelset_rq_operations_purchaserequisitionquotation_aspx.__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -197814023;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}


namespace __ASP {
    
    
    internal class FastObjectFactory_app_web_purchaserequisitionquotation_aspx_36a7ed0f {
        
        private FastObjectFactory_app_web_purchaserequisitionquotation_aspx_36a7ed0f() {
        }
        
        private static object Create_ASP_nptemelset_rq_operations_purchaserequisitionquotation_aspx() {
            return new ASP.nptemelset_rq_operations_purchaserequisitionquotation_aspx();
        }
    }
}
