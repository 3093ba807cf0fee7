public partial class NUserControls_NPTemelSet_B2B_Order_B2BPaymentDate
{
    protected global::System.Web.UI.WebControls.Table t;
    protected global::System.Web.UI.WebControls.TableRow trTerm;
    protected global::Dorlevel.WEB.UI.RCLabel rclblTerm;
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rctxtTerm;
    protected global::Dorlevel.WEB.UI.RCLabel rclblDueDate;
    protected global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit rctxtDueDate;
}

namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/B2B/Order/B2BPaymentDate.ascx, built from its markup:
    /// one row with the payment day and the payment date editors.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_order_b2bpaymentdate_ascx : global::NUserControls_NPTemelSet_B2B_Order_B2BPaymentDate
    {
        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_order_b2bpaymentdate_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Order/B2BPaymentDate.ascx";
            if ((global::ASP.nusercontrols_nptemelset_b2b_order_b2bpaymentdate_ascx.__initialized == false))
            {
                global::ASP.nusercontrols_nptemelset_b2b_order_b2bpaymentdate_ascx.__initialized = true;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControlCell(string id, global::System.Web.UI.Control child)
        {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            if (id != null)
                @__ctrl.ID = id;
            if (child != null)
                @__ctrl.Controls.Add(child);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlLabel(string id, string popKey, string text)
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            @__ctrl.Text = text;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrctxtTerm()
        {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rctxtTerm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtTerm";
            @__ctrl.UIPOPKey = "PaymentDay";
            @__ctrl.DataField = "ODEMEGUNU";
            @__ctrl.TabIndex = ((short)(0));
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(30D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataMode = global::Infragistics.WebUI.WebDataInput.NumericDataMode.Int32;
            @__ctrl.AutoPostBack = false;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onblur", "javascript:GetPaymentVal('pday')");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit __BuildControlrctxtDueDate()
        {
            global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit();
            this.rctxtDueDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtDueDate";
            @__ctrl.UIPOPKey = "PaymentDate";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(70D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TabIndex = ((short)(0));
            @__ctrl.DataField = "ODEMETARIHI";
            @__ctrl.AutoPostBack = false;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onblur", "javascript:GetPaymentVal('pdate')");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Table __BuildControlt()
        {
            global::System.Web.UI.WebControls.Table @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Table();
            this.t = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "t";
            @__ctrl.Style["text-align"] = "left";
            global::System.Web.UI.WebControls.TableRow @__row;
            @__row = new global::System.Web.UI.WebControls.TableRow();
            this.trTerm = @__row;
            @__row.ID = "trTerm";
            this.rclblTerm = this.__BuildControlLabel("rclblTerm", "PaymentDay", "Vade Günü");
            @__row.Cells.Add(this.__BuildControlCell("tdTermlbl", this.rclblTerm));
            @__row.Cells.Add(this.__BuildControlCell("tdTermtxt", this.__BuildControlrctxtTerm()));
            global::System.Web.UI.WebControls.TableCell @__gap = this.__BuildControlCell(null, null);
            @__gap.Width = new global::System.Web.UI.WebControls.Unit(5D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__row.Cells.Add(@__gap);
            this.rclblDueDate = this.__BuildControlLabel("rclblDueDate", "PaymentDate", "Vade Tarihi");
            @__row.Cells.Add(this.__BuildControlCell("tdDueDatelbl", this.rclblDueDate));
            @__row.Cells.Add(this.__BuildControlCell("tdDueDatetxt", this.__BuildControlrctxtDueDate()));
            @__ctrl.Rows.Add(@__row);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_b2b_order_b2bpaymentdate_ascx @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.__BuildControlt());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
