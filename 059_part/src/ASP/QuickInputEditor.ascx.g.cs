namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPCommon/QuickInputEditor.ascx: it builds the controls of its markup
    /// (the language bag, the hidden UI name, and the three inner editors inside the edit panel's table).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_quickinputeditor_ascx : global::NUserControls_NPCommon_QuickInputEditor {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_quickinputeditor_ascx() {
            base.AppRelativeVirtualPath = "~/NUserControls/NPCommon/QuickInputEditor.ascx";
            if ((ASP.nusercontrols_npcommon_quickinputeditor_ascx.@__initialized == false)) {
                ASP.nusercontrols_npcommon_quickinputeditor_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_npcommon_quickinputeditor_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.ID = "LangBag";
            @__parser.AddParsedSubObject(this.LangBag);
            this.hdnUIName = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnUIName.ID = "hdnUIName";
            @__parser.AddParsedSubObject(this.hdnUIName);
            @__parser.AddParsedSubObject(this.@__BuildControlpnlQuickEdit());
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlQuickEdit() {
            this.ucRCUIQuickInputEditorControl = new global::Dorlevel.WEB.UI.Editors.RCUIQuickInputEditorControl();
            this.ucRCUIQuickInputEditorControl.ID = "ucRCUIQuickInputEditorControl";
            this.ucRCDALQuickInputEditorControl = new global::Dorlevel.WEB.UI.Editors.RCDALQuickInputEditorControl();
            this.ucRCDALQuickInputEditorControl.ID = "ucRCDALQuickInputEditorControl";
            this.ucRCQuickInputEditorControl = new global::Dorlevel.WEB.UI.Editors.RCQuickInputEditorControl();
            this.ucRCQuickInputEditorControl.ID = "ucRCQuickInputEditorControl";
            this.pnlQuickInputEditor = new global::System.Web.UI.WebControls.Panel();
            this.pnlQuickInputEditor.ID = "pnlQuickInputEditor";
            this.pnlQuickInputEditor.Controls.Add(this.ucRCUIQuickInputEditorControl);
            this.pnlQuickInputEditor.Controls.Add(this.ucRCDALQuickInputEditorControl);
            this.pnlQuickInputEditor.Controls.Add(this.ucRCQuickInputEditorControl);
            global::System.Web.UI.HtmlControls.HtmlTableCell cell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            cell.Align = "left";
            cell.Controls.Add(this.pnlQuickInputEditor);
            global::System.Web.UI.HtmlControls.HtmlTableRow row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            row.VAlign = "top";
            row.Cells.Add(cell);
            this.tblQuickInputEditor = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblQuickInputEditor.ID = "tblQuickInputEditor";
            this.tblQuickInputEditor.Width = "100%";
            this.tblQuickInputEditor.Rows.Add(row);
            this.pnlQuickEdit = new global::System.Web.UI.WebControls.Panel();
            this.pnlQuickEdit.ID = "pnlQuickEdit";
            this.pnlQuickEdit.BorderWidth = new global::System.Web.UI.WebControls.Unit(0D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.pnlQuickEdit.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.None;
            this.pnlQuickEdit.Controls.Add(this.tblQuickInputEditor);
            return this.pnlQuickEdit;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
