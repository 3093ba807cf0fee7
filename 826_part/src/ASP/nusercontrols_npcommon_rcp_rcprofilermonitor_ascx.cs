namespace ASP {
    
    
    /// <summary>
    /// Compiled control for ~/NUserControls/NPCommon/RCP/RCProfilerMonitor.ascx, the trace monitor that the
    /// profiler page loads. Built from the fields of its code-behind (RCProfilerMonitor.ascx.designer.cs), in
    /// their order: the back button, the trace information, monitor settings and trace constraints panels,
    /// and the monitor group with the trace buttons, the refresh timer and the update panel the grid goes into.
    /// Every control is created here with its field, so the code-behind finds them all from the start; the
    /// panels' templates only place them.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_rcp_rcprofilermonitor_ascx : global::NUserControls_NPCommon_RCP_RCProfilerMonitor {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_rcp_rcprofilermonitor_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/RCP/RCProfilerMonitor.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__Label(string id) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            return @__ctrl;
        }
        
        /// <summary>
        /// Every trace button skips page validation and gets its Click handler here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton @__Button(string id, global::Infragistics.WebUI.WebDataInput.ClickHandler click) {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += click;
            return @__ctrl;
        }
        
        /// <summary>
        /// Each constraint list is created disabled, so anything that lets users change a list has
        /// to enable it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBoxList @__CheckList(string id) {
            global::Dorlevel.WEB.UI.Editors.RCCheckBoxList @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBoxList();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// A table of label/value rows; each pair of controls makes one row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Table @__Pairs(params global::System.Web.UI.Control[] controls) {
            global::System.Web.UI.WebControls.Table @__table = new global::System.Web.UI.WebControls.Table();
            // Controls are paired in order. An odd count silently drops the last control, and no
            // controls give an empty table. For example, eight controls make four rows, while five
            // make two and leave the fifth unused. The label cell is 150px wide.
            for (int i = 0; i + 1 < controls.Length; i += 2) {
                global::System.Web.UI.WebControls.TableRow @__row = new global::System.Web.UI.WebControls.TableRow();
                global::System.Web.UI.WebControls.TableCell @__cell = new global::System.Web.UI.WebControls.TableCell();
                @__cell.Width = new global::System.Web.UI.WebControls.Unit(150, global::System.Web.UI.WebControls.UnitType.Pixel);
                @__cell.Controls.Add(controls[i]);
                @__row.Cells.Add(@__cell);
                @__cell = new global::System.Web.UI.WebControls.TableCell();
                @__cell.Controls.Add(controls[i + 1]);
                @__row.Cells.Add(@__cell);
                @__table.Rows.Add(@__row);
            }
            return @__table;
        }
        
        /// <summary>
        /// The header-collapsible panel of the given id; its template places the given prebuilt controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.Misc.WebPanel @__WebPanel(string id, params global::System.Web.UI.Control[] controls) {
            global::Infragistics.WebUI.Misc.WebPanel @__ctrl = new global::Infragistics.WebUI.Misc.WebPanel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            // The template places the existing instances and creates none, so the fields set
            // earlier are the controls that get rendered.
            @__ctrl.Template = new global::System.Web.UI.CompiledTemplateBuilder(delegate(global::System.Web.UI.Control container) {
                foreach (global::System.Web.UI.Control @__c in controls)
                    container.Controls.Add(@__c);
            });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnl() {
            // langbagext is created here, but the caller adds it to the tree before pnl. The
            // caller must therefore run this method first.
            this.langbagext = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langbagext.ID = "langbagext";
            
            this.Backbtn = new global::System.Web.UI.WebControls.ImageButton();
            this.Backbtn.ApplyStyleSheetSkin(this.Page);
            this.Backbtn.ID = "Backbtn";
            this.Backbtn.ImageUrl = "~/NImages/back.png";
            this.Backbtn.CausesValidation = false;
            this.Backbtn.Click += new global::System.Web.UI.ImageClickEventHandler(this.btnBack_Click);
            this.monitoring = new global::System.Web.UI.WebControls.Image();
            this.monitoring.ID = "monitoring";
            
            this.lblTraceDescription = this.@__Label("lblTraceDescription");
            this.valTraceDescription = this.@__Label("valTraceDescription");
            this.lblTraceStarter = this.@__Label("lblTraceStarter");
            this.valTraceStarter = this.@__Label("valTraceStarter");
            this.lblStartTime = this.@__Label("lblStartTime");
            this.valStartTime = this.@__Label("valStartTime");
            this.lblStopTime = this.@__Label("lblStopTime");
            this.valStopTime = this.@__Label("valStopTime");
            this.Image1 = new global::System.Web.UI.WebControls.Image();
            this.Image1.ID = "Image1";
            // The panel holds Image1, then a table of four label/value rows: description, starter,
            // start time and stop time.
            this.webPnlTraceInfo = this.@__WebPanel("webPnlTraceInfo", this.Image1, this.@__Pairs(
                this.lblTraceDescription, this.valTraceDescription, this.lblTraceStarter, this.valTraceStarter,
                this.lblStartTime, this.valStartTime, this.lblStopTime, this.valStopTime));
            
            this.lblRefreshFreq = this.@__Label("lblRefreshFreq");
            this.comboRefreshFreq = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.comboRefreshFreq.ApplyStyleSheetSkin(this.Page);
            this.comboRefreshFreq.ID = "comboRefreshFreq";
            this.lblPageSize = this.@__Label("lblPageSize");
            this.comboPageSize = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.comboPageSize.ApplyStyleSheetSkin(this.Page);
            this.comboPageSize.ID = "comboPageSize";
            this.btnApply = new global::System.Web.UI.WebControls.Button();
            this.btnApply.ApplyStyleSheetSkin(this.Page);
            this.btnApply.ID = "btnApply";
            this.btnApply.CausesValidation = false;
            this.btnApply.Click += new global::System.EventHandler(this.btnApply_OnClick);
            this.Image2 = new global::System.Web.UI.WebControls.Image();
            this.Image2.ID = "Image2";
            // Apply sits below the two-row settings table, not inside it.
            this.webPnlTraceMonitorSettings = this.@__WebPanel("webPnlTraceMonitorSettings", this.Image2, this.@__Pairs(
                this.lblRefreshFreq, this.comboRefreshFreq, this.lblPageSize, this.comboPageSize), this.btnApply);
            
            this.lblServices = this.@__Label("lblServices");
            this.lblItems = this.@__Label("lblItems");
            this.lblMachines = this.@__Label("lblMachines");
            this.lblUsers = this.@__Label("lblUsers");
            this.valServices = this.@__CheckList("valServices");
            this.valItems = this.@__CheckList("valItems");
            this.valMachines = this.@__CheckList("valMachines");
            this.valUsers = this.@__CheckList("valUsers");
            this.tablo = new global::System.Web.UI.WebControls.Table();
            this.tablo.ID = "tablo";
            this.trow = new global::System.Web.UI.WebControls.TableRow();
            this.trow.ID = "trow";
            global::System.Web.UI.Control[] @__constraints = new global::System.Web.UI.Control[] {
                this.lblServices, this.valServices, this.lblItems, this.valItems,
                this.lblMachines, this.valMachines, this.lblUsers, this.valUsers };
            // The step is 2 and index i + 1 is read, so the array must have an even length; an odd
            // length throws. The eight controls give one row of four cells, each holding a label,
            // a break and its list.
            for (int i = 0; i < @__constraints.Length; i += 2) {
                global::System.Web.UI.WebControls.TableCell @__cell = new global::System.Web.UI.WebControls.TableCell();
                @__cell.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Top;
                @__cell.Controls.Add(@__constraints[i]);
                @__cell.Controls.Add(new global::System.Web.UI.LiteralControl("<br />"));
                @__cell.Controls.Add(@__constraints[i + 1]);
                this.trow.Cells.Add(@__cell);
            }
            this.tablo.Rows.Add(this.trow);
            this.webPnlTraceConstraints = this.@__WebPanel("webPnlTraceConstraints", this.tablo);
            
            // The buttons are created before the group's template. The template reads these fields
            // when it is instantiated, not when it is assigned.
            this.StartBtn = this.@__Button("StartBtn", this.btnStart_Click);
            this.StopBtn = this.@__Button("StopBtn", this.btnStop_Click);
            this.PauseBtn = this.@__Button("PauseBtn", this.PauseBtn_Click);
            this.ResumeBtn = this.@__Button("ResumeBtn", this.ResumeBtn_Click);
            this.RefreshScreenBtn = this.@__Button("RefreshScreenBtn", this.RefreshScreenBtn_Click);
            this.dgrpTraceMonitor = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgrpTraceMonitor.ApplyStyleSheetSkin(this.Page);
            this.dgrpTraceMonitor.ID = "dgrpTraceMonitor";
            this.dgrpTraceMonitor.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.dgrpTraceMonitor.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(delegate(global::System.Web.UI.Control container) {
                container.Controls.Add(this.StartBtn);
                container.Controls.Add(this.StopBtn);
                container.Controls.Add(this.PauseBtn);
                container.Controls.Add(this.ResumeBtn);
                container.Controls.Add(this.RefreshScreenBtn);
            });
            
            // The timer refreshes the grid panel only: it is the panel's asynchronous trigger, and the
            // panel updates on request (GridTimer_Tick calls Update).
            this.GridTimer = new global::System.Web.UI.Timer();
            this.GridTimer.ID = "GridTimer";
            this.GridTimer.Tick += new global::System.EventHandler<global::System.EventArgs>(this.GridTimer_Tick);
            this.UpPnlGrid = new global::System.Web.UI.UpdatePanel();
            this.UpPnlGrid.ID = "UpPnlGrid";
            this.UpPnlGrid.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            global::System.Web.UI.AsyncPostBackTrigger @__trigger = new global::System.Web.UI.AsyncPostBackTrigger();
            // ControlID must match GridTimer.ID. The trigger finds the timer by that text, so
            // renaming only one of them breaks the refresh.
            @__trigger.ControlID = "GridTimer";
            @__trigger.EventName = "Tick";
            this.UpPnlGrid.Triggers.Add(@__trigger);
            
            this.pnl = new global::System.Web.UI.WebControls.Panel();
            this.pnl.ApplyStyleSheetSkin(this.Page);
            this.pnl.ID = "pnl";
            // Children are added, and render, in this order. The timer sits outside UpPnlGrid, so
            // it refreshes the grid through the trigger rather than as a child.
            global::System.Web.UI.Control[] @__children = new global::System.Web.UI.Control[] {
                this.Backbtn, this.monitoring, this.webPnlTraceInfo, this.webPnlTraceMonitorSettings,
                this.webPnlTraceConstraints, this.dgrpTraceMonitor, this.GridTimer, this.UpPnlGrid };
            foreach (global::System.Web.UI.Control @__c in @__children)
                this.pnl.Controls.Add(@__c);
            return this.pnl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_npcommon_rcp_rcprofilermonitor_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // pnl is built first because building it creates langbagext. Adding langbagext before
            // that would pass null.
            global::System.Web.UI.WebControls.Panel @__pnl = this.@__BuildControlpnl();
            // langbagext is a sibling of pnl and comes before it in the control collection.
            @__parser.AddParsedSubObject(this.langbagext);
            @__parser.AddParsedSubObject(@__pnl);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
