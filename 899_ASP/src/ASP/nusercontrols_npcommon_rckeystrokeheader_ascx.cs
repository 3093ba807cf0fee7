namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPCommon/RCKeyStrokeHeader.ascx (no markup ships): one header row
    /// with the operation, Ctrl, Shift, Alt and main key captions, whose texts the code-behind fills from
    /// language resources.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_rckeystrokeheader_ascx : global::NUserControls_RCKeyStrokeHeader
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_rckeystrokeheader_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/RCKeyStrokeHeader.ascx";
        }

        /// <summary>
        /// Wraps the label in a new header cell appended at the end of the row and returns it so
        /// the caller can keep the field; only the ID is set here, no text.
        /// </summary>
        private static global::Dorlevel.WEB.UI.RCLabel __BuildControlLabel(global::System.Web.UI.HtmlControls.HtmlTableRow row, string id)
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.ID = id;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("th");
            @__cell.Controls.Add(@__ctrl);
            row.Cells.Add(@__cell);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_npcommon_rckeystrokeheader_ascx @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Width = "100%";
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            // Each call appends one cell, so this call order fixes the column order: operation,
            // Ctrl, Shift, Alt, then main key. Reordering these lines moves the captions.
            this.rcLblOpName = __BuildControlLabel(@__row, "rcLblOpName");
            this.rcLblCtrlKey = __BuildControlLabel(@__row, "rcLblCtrlKey");
            this.rcLblShiftKey = __BuildControlLabel(@__row, "rcLblShiftKey");
            this.rcLblAltKey = __BuildControlLabel(@__row, "rcLblAltKey");
            this.rcLblMainKey = __BuildControlLabel(@__row, "rcLblMainKey");
            // The table gets one row holding all five header cells.
            @__table.Rows.Add(@__row);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__table);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
