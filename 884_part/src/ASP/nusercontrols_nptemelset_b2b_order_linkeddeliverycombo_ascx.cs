namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/B2B/Order/LinkedDeliveryCombo.ascx (LinkedDeliveryCombo.ascx):
    /// one table row with the delivery customer label lblDelCust and the combo cmbDelCust bound to CARI_KOD2.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_order_linkeddeliverycombo_ascx : global::DeliveryCustomerCombo
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_order_linkeddeliverycombo_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Order/LinkedDeliveryCombo.ascx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_b2b_order_linkeddeliverycombo_ascx @__ctrl)
        {
            // The row is built in code, not from markup; lblDelCust and cmbDelCust are assigned
            // while it is built, so the base class sees them after FrameworkInitialize.
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Width = "100%";
            @__table.CellPadding = 2;
            @__table.CellSpacing = 0;
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            // Fixing the label cell at 150px keeps the label column steady and gives the combo the
            // rest of the 100% width.
            @__cell.Style["width"] = "150px";
            this.lblDelCust = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblDelCust.ID = "lblDelCust";
            this.lblDelCust.Text = "Teslim Carisi :";
            @__cell.Controls.Add(this.lblDelCust);
            @__row.Cells.Add(@__cell);
            // Reusing the variable is fine because the first cell is already in the row.
            @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            this.cmbDelCust = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.cmbDelCust.ID = "cmbDelCust";
            // The combo is tied to column CARI_KOD2 of the bound data by this name.
            this.cmbDelCust.DataField = "CARI_KOD2";
            @__cell.Controls.Add(this.cmbDelCust);
            @__row.Cells.Add(@__cell);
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
