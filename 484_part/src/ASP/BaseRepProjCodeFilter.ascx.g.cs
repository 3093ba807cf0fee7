namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI.Container;
    using Dorlevel.WEB.UI.Editors;
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPTemelSet/Common/Reports/BaseRepProjCodeFilter.ascx: it builds the
    /// markup's tree (branch, project code and salesman rows inside the DGroup of an UpdatePanel) onto the fields
    /// of the code-behind.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_common_reports_baserepprojcodefilter_ascx : global::NUserControls_NPTemelSet_Common_Reports_BaseRepProjCodeFilter {
        
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_common_reports_baserepprojcodefilter_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Common/Reports/BaseRepProjCodeFilter.ascx";
            if ((global::ASP.nusercontrols_nptemelset_common_reports_baserepprojcodefilter_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_common_reports_baserepprojcodefilter_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCLabel @__BuildLabel(string id, string uiPOPKey, string text, int width) {
            RCLabel @__ctrl = new RCLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            if (width > 0)
                @__ctrl.Width = new Unit(width, UnitType.Pixel);
            @__ctrl.UIPOPKey = uiPOPKey;
            if (text != null)
                @__ctrl.Text = text;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCCheckBox @__BuildCheckBox(string id, string uiPOPKey, System.EventHandler checkedChanged) {
            RCCheckBox @__ctrl = new RCCheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = uiPOPKey;
            if (checkedChanged != null) {
                @__ctrl.HAlign = HorizontalAlign.Right;
                @__ctrl.AutoPostBack = true;
                @__ctrl.CheckedChanged -= checkedChanged;
                @__ctrl.CheckedChanged += checkedChanged;
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCTextEdit @__BuildTextEdit(string id, string uiPOPKey, int width) {
            RCTextEdit @__ctrl = new RCTextEdit();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Width = new Unit(width, UnitType.Pixel);
            @__ctrl.UIPOPKey = uiPOPKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell @__BuildCell(string style, string colSpan, Control child) {
            HtmlTableCell @__ctrl = new HtmlTableCell("td");
            if (style != null)
                @__ctrl.Attributes["style"] = style;
            if (colSpan != null)
                @__ctrl.ColSpan = int.Parse(colSpan);
            @__ctrl.Align = "left";
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(child);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCHtmlTableRow @__BuildRow(string id, string uiPOPKey, params HtmlTableCell[] cells) {
            RCHtmlTableRow @__ctrl = new RCHtmlTableRow();
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = uiPOPKey;
            foreach (HtmlTableCell cell in cells)
                @__ctrl.Cells.Add(cell);
            return @__ctrl;
        }
        
        /// <summary>
        /// The DGroup's inner template: the five rows of the markup, in its order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlInnerTemplate(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n<table width=\"100%\" style=\"text-align: left\" id=\"tblProjectBranch\">\r\n"));
            
            this.rclbIncludeBranchTrans = this.@__BuildLabel("rclbIncludeBranchTrans", "NotIncludeBranchTrans", "temp ?çinde Bulundu?unuz ?ube Har. G?sterilsin", 150);
            this.rcchbIncludeBranchTrans = this.@__BuildCheckBox("rcchbIncludeBranchTrans", "NotIncludeBranchTrans", null);
            this.rctrIncludeBranchTransBlock = this.@__BuildRow("rctrIncludeBranchTransBlock", "NotIncludeBranchTrans",
                this.@__BuildCell("width: 150px", null, this.rclbIncludeBranchTrans),
                this.@__BuildCell("width: 100%; text-align: left", "2", this.rcchbIncludeBranchTrans));
            @__parser.AddParsedSubObject(this.rctrIncludeBranchTransBlock);
            
            this.rclbGroupingOnProjectCode = this.@__BuildLabel("rclbGroupingOnProjectCode", "GroupingOnProjectCode", "tempProje Kodu K?r?l?m?", 150);
            this.rcchbGroupingOnProjectCode = this.@__BuildCheckBox("rcchbGroupingOnProjectCode", "GroupingOnProjectCode", new System.EventHandler(this.rcchbGroupingOnProjectCode_CheckedChanged));
            this.rctrGroupingOnProjectCode = this.@__BuildRow("rctrGroupingOnProjectCode", "GroupingOnProjectCode",
                this.@__BuildCell("width: 150px", null, this.rclbGroupingOnProjectCode),
                this.@__BuildCell("width: 100%; text-align: left", "2", this.rcchbGroupingOnProjectCode));
            @__parser.AddParsedSubObject(this.rctrGroupingOnProjectCode);
            
            this.rclbProjectCode = this.@__BuildLabel("rclbProjectCode", "ProjectCode", "tempProje Kodu", 150);
            this.rcteProjectCode = this.@__BuildTextEdit("rcteProjectCode", "ProjectCode", 270);
            this.rctrProjectCodeInterval = this.@__BuildRow("rctrProjectCodeInterval", "ProjectCode",
                this.@__BuildCell("width: 150px", null, this.rclbProjectCode),
                this.@__BuildCell("width: 100%", "2", this.rcteProjectCode));
            @__parser.AddParsedSubObject(this.rctrProjectCodeInterval);
            
            this.rclbGroupingOnSalesManCode = this.@__BuildLabel("rclbGroupingOnSalesManCode", "GroupingOnSalesManCode", null, 0);
            this.rcchbGroupingOnSalesManCode = this.@__BuildCheckBox("rcchbGroupingOnSalesManCode", "GroupingOnSalesManCode", new System.EventHandler(this.rcchbGroupingOnSalesManCode_CheckedChanged));
            this.rctrGroupingOnSalesManCode = this.@__BuildRow("rctrGroupingOnSalesManCode", "GroupingOnSalesManCode",
                this.@__BuildCell("width: 150px", null, this.rclbGroupingOnSalesManCode),
                this.@__BuildCell("width: 100%; text-align: left", "2", this.rcchbGroupingOnSalesManCode));
            @__parser.AddParsedSubObject(this.rctrGroupingOnSalesManCode);
            
            this.rclbSalesManCode = this.@__BuildLabel("rclbSalesManCode", "SalesManCodeLowerBound", "tempPlasiyer Kodu Aral???", 150);
            this.rcteSalesManCodeLowerBound = this.@__BuildTextEdit("rcteSalesManCodeLowerBound", "SalesManCodeLowerBound", 130);
            this.rcteSalesManCodeUpperBound = this.@__BuildTextEdit("rcteSalesManCodeUpperBound", "SalesManCodeUpperBound", 130);
            this.rctrSalesManCodeInterval = this.@__BuildRow("rctrSalesManCodeInterval", "SalesManCodeLowerBound",
                this.@__BuildCell(null, null, this.rclbSalesManCode),
                this.@__BuildCell(null, null, this.rcteSalesManCodeLowerBound),
                this.@__BuildCell("width: 100%", null, this.rcteSalesManCodeUpperBound));
            @__parser.AddParsedSubObject(this.rctrSalesManCodeInterval);
            
            @__parser.AddParsedSubObject(new LiteralControl("\r\n</table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DGroup @__BuildControlrcdgBranchProjectSalesman() {
            DGroup @__ctrl = new DGroup();
            this.rcdgBranchProjectSalesman = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdgBranchProjectSalesman";
            @__ctrl.GroupCaption = "[Proje Seçenekleri]";
            @__ctrl.InnerPanel.InnerTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlInnerTemplate));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContentTemplate(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlrcdgBranchProjectSalesman());
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private UpdatePanel @__BuildControlup() {
            UpdatePanel @__ctrl = new UpdatePanel();
            this.up = @__ctrl;
            @__ctrl.ID = "up";
            @__ctrl.UpdateMode = UpdatePanelUpdateMode.Conditional;
            @__ctrl.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlContentTemplate));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTable @__BuildControltblBranchProjectSalesmanBlock() {
            HtmlTable @__ctrl = new HtmlTable();
            this.tblBranchProjectSalesmanBlock = @__ctrl;
            @__ctrl.ID = "tblBranchProjectSalesmanBlock";
            @__ctrl.Width = "100%";
            HtmlTableRow @__row = new HtmlTableRow();
            this.trBranchProjectSalesmanBlock = @__row;
            @__row.ID = "trBranchProjectSalesmanBlock";
            HtmlTableCell @__cell = new HtmlTableCell("td");
            ((IParserAccessor)(@__cell)).AddParsedSubObject(this.@__BuildControlup());
            @__row.Cells.Add(@__cell);
            @__ctrl.Rows.Add(@__row);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_common_reports_baserepprojcodefilter_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            LanguageBagExtender @__langBag = new LanguageBagExtender();
            this.LangBag = @__langBag;
            @__langBag.ID = "LangBag";
            @__parser.AddParsedSubObject(@__langBag);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControltblBranchProjectSalesmanBlock());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
