namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPCommon/PartFlowViewerControl.ascx, built from its markup: a group box
    /// holding the part flow viewer, whose data is collected by the code-behind's handler.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_partflowviewercontrol_ascx : global::NUserControls_NPCommon_PartFlowViewerControl {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_partflowviewercontrol_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/PartFlowViewerControl.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlInner(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            this.PartFlowViewer = new global::Dorlevel.WEB.UI.Common.PageFlowViewer();
            this.PartFlowViewer.TemplateControl = this;
            this.PartFlowViewer.ApplyStyleSheetSkin(this.Page);
            this.PartFlowViewer.ID = "PartFlowViewer";
            this.PartFlowViewer.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.PartFlowViewer.OnCollectData += new global::Dorlevel.WEB.UI.Common.OnCollectPFVData(this.PartFlowViewer_OnCollectData);
            @__parser.AddParsedSubObject(this.PartFlowViewer);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_npcommon_partflowviewercontrol_ascx @__ctrl) {
            this.DGPartFlowViewer = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGPartFlowViewer.TemplateControl = this;
            this.DGPartFlowViewer.ApplyStyleSheetSkin(this.Page);
            this.DGPartFlowViewer.ID = "DGPartFlowViewer";
            this.DGPartFlowViewer.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.DGPartFlowViewer.Description = "";
            this.DGPartFlowViewer.ImageURL = "~/NImages/redcode_logo.gif";
            this.DGPartFlowViewer.GroupCaption = "";
            this.DGPartFlowViewer.DescriptionCellStyle.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.DGPartFlowViewer.DescriptionCellStyle.Font.Italic = true;
            this.DGPartFlowViewer.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlInner));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.DGPartFlowViewer);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
