namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/footer.ascx (no markup in the repo): it builds the controls its
    /// code-behind fills, in one footer row: the company, user, database and segment texts on the left, then the
    /// command buttons (main menu, parameters, theme, entity, program information, help, calculator, safe logout)
    /// with their cells and separators, the mini notifier, the wait/complete texts, the active control name and the
    /// help window opener.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class footer : global::UserControls_footer {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public footer() {
            base.AppRelativeVirtualPath = "~/NUserControls/footer.ascx";
            if ((ASP.footer.@__initialized == false)) {
                ASP.footer.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton(string id, global::System.Web.UI.ImageClickEventHandler click) {
            global::System.Web.UI.WebControls.ImageButton @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            if ((click != null)) {
                @__ctrl.Click += click;
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlCell(global::System.Web.UI.HtmlControls.HtmlTableRow row, string id, global::System.Web.UI.Control content) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            if ((id != null)) {
                @__ctrl.ID = id;
            }
            if ((content != null)) {
                @__ctrl.Controls.Add(content);
            }
            row.Cells.Add(@__ctrl);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlLiteral(string id) {
            global::System.Web.UI.WebControls.Literal @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.ID = id;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(footer @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.HelpClientWindowOpener = new global::Dorlevel.WEB.ClientWindow.ClientWindowOpener();
            this.HelpClientWindowOpener.ID = "HelpClientWindowOpener";
            this.HelpClientWindowOpener.OnCollectParameters += new global::Dorlevel.WEB.ClientWindow.CollectParametersEventType(this.HelpClientWindowOpener_OnCollectParameters);
            @__parser.AddParsedSubObject(this.HelpClientWindowOpener);
            this.activeUCName = new global::System.Web.UI.WebControls.HiddenField();
            this.activeUCName.ID = "activeUCName";
            @__parser.AddParsedSubObject(this.activeUCName);
            this.lbWaitingResponseText = new global::System.Web.UI.WebControls.Label();
            this.lbWaitingResponseText.ID = "lbWaitingResponseText";
            this.lbWaitingResponseText.Style["display"] = "none";
            @__parser.AddParsedSubObject(this.lbWaitingResponseText);
            this.lbCompleteText = new global::System.Web.UI.WebControls.Label();
            this.lbCompleteText.ID = "lbCompleteText";
            this.lbCompleteText.Style["display"] = "none";
            @__parser.AddParsedSubObject(this.lbCompleteText);
            
            global::System.Web.UI.HtmlControls.HtmlTableRow row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.litCompanyName = this.@__BuildControlLiteral("litCompanyName");
            this.@__BuildControlCell(row, null, this.litCompanyName);
            this.imageUser = new global::System.Web.UI.WebControls.Image();
            this.imageUser.ID = "imageUser";
            this.@__BuildControlCell(row, null, this.imageUser);
            this.litUserName = this.@__BuildControlLiteral("litUserName");
            this.@__BuildControlCell(row, null, this.litUserName);
            this.litDBName = this.@__BuildControlLiteral("litDBName");
            this.@__BuildControlCell(row, null, this.litDBName);
            this.litSegmentValue = this.@__BuildControlLiteral("litSegmentValue");
            this.@__BuildControlCell(row, null, this.litSegmentValue);
            this.btnMainMenu = this.@__BuildControlImageButton("btnMainMenu", new global::System.Web.UI.ImageClickEventHandler(this.btnmainMenu_Click));
            this.@__BuildControlCell(row, null, this.btnMainMenu);
            this.btnParameters = this.@__BuildControlImageButton("btnParameters", new global::System.Web.UI.ImageClickEventHandler(this.btnParameters_Click));
            this.tdParamSeperator = this.@__BuildControlCell(row, "tdParamSeperator", null);
            this.tdParam = this.@__BuildControlCell(row, "tdParam", this.btnParameters);
            this.btnChangeTheme = this.@__BuildControlImageButton("btnChangeTheme", null);
            this.@__BuildControlCell(row, null, this.btnChangeTheme);
            this.btnChangeEntity = this.@__BuildControlImageButton("btnChangeEntity", null);
            this.tdSeperator = this.@__BuildControlCell(row, "tdSeperator", null);
            this.tdChangeEntity = this.@__BuildControlCell(row, "tdChangeEntity", this.btnChangeEntity);
            this.btnProgInformation = this.@__BuildControlImageButton("btnProgInformation", new global::System.Web.UI.ImageClickEventHandler(this.btnProgInformation_Click));
            this.@__BuildControlCell(row, null, this.btnProgInformation);
            this.btnHelp = this.@__BuildControlImageButton("btnHelp", new global::System.Web.UI.ImageClickEventHandler(this.btnHelp_Click));
            this.@__BuildControlCell(row, null, this.btnHelp);
            this.btnCalc = this.@__BuildControlImageButton("btnCalc", null);
            this.@__BuildControlCell(row, null, this.btnCalc);
            this.MiniNotifier1 = new global::NPNTF.MiniNotifier();
            this.MiniNotifier1.ID = "MiniNotifier1";
            this.@__BuildControlCell(row, null, this.MiniNotifier1);
            this.btnSafeLogout = this.@__BuildControlImageButton("btnSafeLogout", new global::System.Web.UI.ImageClickEventHandler(this.btnSafeLogout_Click));
            this.@__BuildControlCell(row, null, this.btnSafeLogout);
            global::System.Web.UI.HtmlControls.HtmlTable table = new global::System.Web.UI.HtmlControls.HtmlTable();
            table.Width = "100%";
            table.Rows.Add(row);
            @__parser.AddParsedSubObject(table);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
