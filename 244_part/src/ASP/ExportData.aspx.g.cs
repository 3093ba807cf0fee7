namespace ASP {
    
    
    /// <summary>
    /// Compiled page for ~/NPCommon/ExportData.aspx (the grid navigator's export page), built from its markup.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class npcommon_exportdata_aspx : global::NPCommon_ExportData, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public npcommon_exportdata_aspx() {
            this.AppRelativeVirtualPath = "~/NPCommon/ExportData.aspx";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCLabel(string id, string uiPOPKey) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            if (uiPOPKey != null)
                @__ctrl.UIPOPKey = uiPOPKey;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlRCTextEdit(string id, string uiPOPKey) {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = uiPOPKey;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static System.Web.UI.WebControls.TableRow @__BuildControlRow(params System.Web.UI.Control[] cellControls) {
            System.Web.UI.WebControls.TableRow @__ctrl = new System.Web.UI.WebControls.TableRow();
            foreach (System.Web.UI.Control control in cellControls) {
                System.Web.UI.WebControls.TableCell cell = new System.Web.UI.WebControls.TableCell();
                cell.Controls.Add(control);
                @__ctrl.Cells.Add(cell);
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlpnlPassContent(System.Web.UI.Control @__ctrl) {
            this.lblConfirmPass = this.@__BuildControlRCLabel("lblConfirmPass", null);
            this.txtConfirmPass = new global::Dorlevel.WEB.UI.Common.RCConfirmPassword();
            this.txtConfirmPass.ApplyStyleSheetSkin(this);
            this.txtConfirmPass.ID = "txtConfirmPass";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__BuildControlRow(this.lblConfirmPass, this.txtConfirmPass));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.langbagext = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langbagext.ID = "langbagext";
            @__parser.AddParsedSubObject(this.langbagext);
            this.dataSource = new global::Dorlevel.WEB.UI.RCDataSource();
            this.dataSource.ID = "dataSource";
            @__parser.AddParsedSubObject(this.dataSource);
            
            this.lblDesc = this.@__BuildControlRCLabel("lblDesc", "Description");
            this.txtDesc = this.@__BuildControlRCTextEdit("txtDesc", "Description");
            this.lblFileName = this.@__BuildControlRCLabel("lblFileName", "FileName");
            this.txtFileName = this.@__BuildControlRCTextEdit("txtFileName", "FileName");
            this.lblPassReq = this.@__BuildControlRCLabel("lblPassReq", "EncryptWithPass");
            this.checkPassReq = new global::Dorlevel.WEB.UI.Editors.RCCheckBoxList();
            this.checkPassReq.ApplyStyleSheetSkin(this);
            this.checkPassReq.ID = "checkPassReq";
            this.checkPassReq.UIPOPKey = "EncryptWithPass";
            this.checkPassReq.AutoPostBack = true;
            this.checkPassReq.Items.Add(new System.Web.UI.WebControls.ListItem());
            this.pnlPass = new System.Web.UI.UpdatePanel();
            this.pnlPass.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlpnlPassContent));
            this.pnlPass.ID = "pnlPass";
            this.pnlPass.Visible = false;
            this.pnlPass.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.btnDownload = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.btnDownload.TemplateControl = this;
            this.btnDownload.ApplyStyleSheetSkin(this);
            this.btnDownload.ID = "btnDownload";
            this.btnDownload.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
            this.btnDownload.CustomImageURL = "~/NImages/save.gif";
            this.btnDownload.Click += new global::Infragistics.WebUI.WebDataInput.ClickHandler(this.btnDownload_Click);
            
            System.Web.UI.WebControls.Table table = new System.Web.UI.WebControls.Table();
            table.Rows.Add(@__BuildControlRow(this.lblDesc, this.txtDesc));
            table.Rows.Add(@__BuildControlRow(this.lblFileName, this.txtFileName));
            table.Rows.Add(@__BuildControlRow(this.lblPassReq, this.checkPassReq));
            table.Rows.Add(@__BuildControlRow(this.pnlPass));
            System.Web.UI.WebControls.TableRow downloadRow = @__BuildControlRow(this.btnDownload);
            downloadRow.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            downloadRow.Cells[0].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            table.Rows.Add(downloadRow);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div>\r\n        "));
            @__parser.AddParsedSubObject(table);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(npcommon_exportdata_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
