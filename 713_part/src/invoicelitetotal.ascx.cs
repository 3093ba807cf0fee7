/*
 * Shows and edits an invoice's totals footer: gross total, line discount, a general discount as
 * amount and rate, an extra cost, up to five VAT buckets, VAT and final totals, payment term, due
 * date and cash account. LoadUIData binds the header row through the active data source, then
 * fills or resets the cash combo and rebuilds the VAT buckets from the line rows. Value-change
 * handlers keep the discount amount and rate in step and move the final total by the change in VAT
 * total or cost. Term and due date are linked in the browser by scripts built on the server; these
 * scripts use the invoice date control's client ID, which comes from the OnGettingClientID event.
 * GetAdditionalColumnsAndValues gathers the edited values for saving, and DoEmpty and DoClearCash
 * reset the control.
 */
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.UIService.Core;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core.Invoice.Common;
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using DualDataKeys_Invoice = Dorlevel.WEB.WebForms.DualDataKeys.Core.Invoice;

/// <summary>
/// Binds through the base data-source control to InvoiceUI and InvoicePOPS, and the hosting page
/// drives it through the three invoice interfaces.
/// </summary>
[BWFModuleAttribute(1)]
[BWFProgramAttribute(-1)]
public class InvoiceLiteTotal : RCDataSourceUserControl<InvoiceUI, InvoicePOPS>, IInvoiceTotal, IInvoiceSave, IInvoiceLoad
{
    #region Controls

    /// <summary>
    /// Callback helper that the client function doCBForTermChange fires when the term box loses
    /// focus; its reply to the browser is a line of script.
    /// </summary>
    protected RCCallBackHelper callTerm;
    protected LanguageBagExtender LangBagExt;
    protected HiddenField hdnDocNo;
    protected HiddenField hdnCustCode;
    protected RCLabel rclblGrossTotal;
    protected RCNumericEdit dblblGrossTotal;
    protected RCLabel rclblLineDisc;
    protected RCNumericEdit dblblLineDisc;
    protected RCLabel rclblGenInvDisc1;
    protected RCNumericEdit rctxtGenInvDisc1;
    protected RCNumericEdit rctxtGenInvDisc1Rate;
    protected RCLabel rclblSubInvCost1;
    protected RCNumericEdit rctxtSubInvCost1;
    protected RCLabel rclblSubTotal;
    protected RCNumericEdit dblblSubTotal;
    protected RCLabel RCLabel1;
    protected RCNumericEdit txtVat1;
    protected RCNumericEdit txtVat1Rate;
    protected RCLabel RCLabel2;
    protected RCNumericEdit txtVat2;
    protected RCNumericEdit txtVat2Rate;
    protected RCLabel RCLabel3;
    protected RCNumericEdit txtVat3;
    protected RCNumericEdit txtVat3Rate;
    protected RCLabel RCLabel4;
    protected RCNumericEdit txtVat4;
    protected RCNumericEdit txtVat4Rate;
    protected RCLabel RCLabel5;
    protected RCNumericEdit txtVat5;
    protected RCNumericEdit txtVat5Rate;
    protected RCLabel rclblVATTotal;
    protected RCNumericEdit dblblVATTotal;
    protected RCLabel rclblFinalTotal;
    protected RCNumericEdit dblblFinalTotal;
    protected RCLabel rclblTerm;
    protected RCNumericEdit rctxtTerm;
    protected RCLabel rclblDueDate;
    protected RCDateChooser rctxtDueDate;
    protected RCLabel rclblCashCode;
    protected RCComboBox rccmbCashCode;
    protected RCLabel rclblCashName;
    protected RCTextEdit rctxtCashName;
    protected DGroup d;
    protected UpdatePanel u;

    #endregion

    #region Properties

    protected new DefaultProfile Profile { get { return (DefaultProfile)base.Context.Profile; } }
    protected new ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)this.Context.ApplicationInstance; } }

    /// <summary>
    /// Kept in ViewState so the value survives postbacks of the page.
    /// </summary>
    private string InvoiceGuid
    {
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "InvoiceGuid"); }
        set { this.ViewState["InvoiceGuid"] = value; }
    }

    private string CustomerCode
    {
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "CustomerCode"); }
        set { this.ViewState["CustomerCode"] = value; }
    }

    private InvoiceUseType DocumentType
    {
        get
        {
            return InvoiceWebHelper.GetPageDocumentType(this);
        }
    }

    /// <summary>
    /// Decimal places for rate fields, read from the page's NDS table; the hosting page must be an
    /// RCBusinessPage, or the cast yields null and the indexer throws.
    /// </summary>
    private int NDSRatioDecimal
    {
        get
        {
            return (this.Page as RCBusinessPage).NDS[NDSType.Ratio];
        }
    }

    #endregion

    #region Private Methods

    private static string EncodeJsString(string value)
    {
        if (string.IsNullOrEmpty(value))
            return string.Empty;

        var sb = new System.Text.StringBuilder(value.Length);
        foreach (char c in value)
        {
            if (char.IsLetterOrDigit(c) || c == '.' || c == ',' || c == '-' || c == ' ')
                sb.Append(c);
            else
                sb.AppendFormat("\\u{0:x4}", (int)c);
        }
        return sb.ToString();
    }

    /// <summary>
    /// Leaves the combo with exactly one item, the given code, and takes the name from the UI
    /// object.
    /// </summary>
    private void SetCashName(string cashCode)
    {
        rccmbCashCode.Items.Clear();
        rccmbCashCode.Items.Add(new ListItem() { Text = cashCode, Value = cashCode });
        rctxtCashName.Text = this.UIObject.GetCashName(cashCode);
    }

    /// <param name="genDisc1Rate">FATUIRS.GEN_ISK1O</param>
    private void SetDetailedVats(DataTable uistharDt, double genDisc1Rate, bool vatIncluded)
    {
        // Sums the VAT amount of each line into a bucket keyed by the rate's text, then writes the
        // five largest buckets, largest first, into the five VAT box pairs. The general discount
        // rate comes from the header row, and vatIncluded says whether line prices already contain
        // VAT.
        double dblsum, dblvatRate;
        string vatValueAsString;

        DataRow dr;
        FRDataRow frdr;

        IOrderedEnumerable<string> orderedEnumerable;

        int count;

        // Zeroes all ten boxes first, so fewer buckets on this load leave no stale values from an
        // earlier one.
        txtVat1.ValueDouble = txtVat1Rate.ValueDouble = txtVat2.ValueDouble = txtVat2Rate.ValueDouble =
            txtVat3.ValueDouble = txtVat3Rate.ValueDouble = txtVat4.ValueDouble = txtVat4Rate.ValueDouble = txtVat5.ValueDouble = txtVat5Rate.ValueDouble = 0D;

        var vats = new System.Collections.Generic.Dictionary<string, double>();
        dblsum = 0.0D;
        dblvatRate = 0.0D;
        vatValueAsString = string.Empty;

        // An empty table leaves every box at zero; uistharDt itself must not be null.
        foreach (DataRow seldr in uistharDt.Rows)
        {
            dr = seldr;
            frdr = new FRDataRow(dr);
            vatValueAsString = frdr.FieldByName("STHAR_KDV").AsString;
            // With VAT included the price already holds VAT, so the VAT share is
            // price·rate/(100+rate); otherwise it is price·rate/100.
            dblvatRate = vatIncluded ? (100 + frdr.FieldByName("STHAR_KDV").AsDouble) : 100;
            // Price 118, quantity 2, rate 18, VAT included: 118·2·18/118 = 36; a 10% line discount
            // gives 32.4; a 5% general discount gives 30.78.
            dblsum = ((frdr.FieldByName("STHAR_BF").AsDouble * frdr.FieldByName("STHAR_GCMIK").AsDouble * frdr.FieldByName("STHAR_KDV").AsDouble) / dblvatRate) *
                     ((100 - frdr.FieldByName("STHAR_SATISK").AsDouble) / 100) *
                     ((100 - genDisc1Rate) / 100);
            if (vats.ContainsKey(vatValueAsString) == false)
                vats.Add(vatValueAsString, dblsum);
            else
                vats[vatValueAsString] = Convert.ToDouble(vats[vatValueAsString]) + dblsum;
        }

        if (vats.Count > 0)
        {
            // Orders the rate keys by their summed amount, so box 1 holds the rate with the
            // largest VAT amount, not the highest rate.
            orderedEnumerable = vats.Keys.OrderByDescending(v => vats[v]);

            count = 0;
            foreach (string vatValue in orderedEnumerable)
            {
                switch (count)
                {
                    case 0:
                        txtVat1.ValueDouble = Convert.ToDouble(vats[vatValue]);
                        // The key is the rate's text, so it is parsed back to a number for the
                        // rate box.
                        txtVat1Rate.ValueDouble = Convert.ToDouble(vatValue);
                        break;
                    case 1:
                        txtVat2.ValueDouble = Convert.ToDouble(vats[vatValue]);
                        txtVat2Rate.ValueDouble = Convert.ToDouble(vatValue);
                        break;
                    case 2:
                        txtVat3.ValueDouble = Convert.ToDouble(vats[vatValue]);
                        txtVat3Rate.ValueDouble = Convert.ToDouble(vatValue);
                        break;
                    case 3:
                        txtVat4.ValueDouble = Convert.ToDouble(vats[vatValue]);
                        txtVat4Rate.ValueDouble = Convert.ToDouble(vatValue);
                        break;
                    case 4:
                        txtVat5.ValueDouble = Convert.ToDouble(vats[vatValue]);
                        txtVat5Rate.ValueDouble = Convert.ToDouble(vatValue);
                        break;
                    default:
                        break;
                }
                count++;
                // Stops after five buckets; a sixth rate and any beyond it are not shown in any
                // box.
                if (count == 5)
                {
                    break;
                }
            }
        }
    }

    #endregion

    #region Protected Methods

    /// <summary>
    /// Applies the page's rate precision to all five rate boxes on every request, just before
    /// rendering.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        txtVat1Rate.Decimal = txtVat2Rate.Decimal = txtVat3Rate.Decimal =
            txtVat4Rate.Decimal = txtVat5Rate.Decimal = this.NDSRatioDecimal;
    }

    /// <summary>
    /// Wires the server handlers and names the client function the term callback uses; the term
    /// box's blur then calls that function with the term box's client ID and an empty second
    /// argument.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        rctxtGenInvDisc1.ValueChange += rctxtGenInvDisc1_ValueChange;
        rctxtGenInvDisc1Rate.ValueChange += rctxtGenInvDisc1Rate_ValueChange;
        rctxtDueDate.DateCompleted += rctxtDueDate_DateCompleted;
        dblblVATTotal.ValueChange += dblblVATTotal_ValueChange;
        rctxtSubInvCost1.ValueChange += rctxtSubInvCost1_ValueChange;

        callTerm.ClientFunction = "doCBForTermChange";
        callTerm.OnServerCallBack += callTerm_OnServerCallBack;

        rctxtTerm.ClientSideEvents.Blur = "doCBForTermChange('" + ClientIDOfTerm + "','');";
    }

    /// <summary>
    /// Answers the term callback with a dcDateAdd call that carries the invoice date control's
    /// client ID, the typed term and the due date input's ID. With no OnGettingClientID subscriber,
    /// the invoice date ID is an empty string.
    /// </summary>
    protected void callTerm_OnServerCallBack(object sender, EventArgs e)
    {
        CallBackEventArgs cbArgs = (CallBackEventArgs)e;
        string termValue = cbArgs.ClientArgs;

        string invoiceDate = string.Empty;
        if (RCCoreLib.Assigned(OnGettingClientID))
            invoiceDate = OnGettingClientID(DualDataKeys_Invoice.InvoiceDate);

        // The term is typed by the user and lands inside a quoted literal, so it is encoded first.
        cbArgs.ReturnArgs = "dcDateAdd('d','" + invoiceDate + "','" + EncodeJsString(termValue) + "', '" + ClientIDOfDueDate + "');";
    }

    /// <summary>
    /// Moves the final total by the change alone: a VAT total going from 180 to 200 adds 20. A null
    /// new value leaves the final total as it is.
    /// </summary>
    protected void dblblVATTotal_ValueChange(object sender, ValueChangeEventArgs e)
    {
        double diff = 0;
        if (RCCoreLib.Assigned(e.Value))
        {
            diff = Convert.ToDouble(e.Value) - Convert.ToDouble(e.OldValue);
        }

        this.dblblFinalTotal.ValueDouble += diff;
    }

    /// <summary>
    /// Same delta rule as for the VAT total, applied to the extra cost.
    /// </summary>
    protected void rctxtSubInvCost1_ValueChange(object sender, ValueChangeEventArgs e)
    {
        double diff = 0;
        if (RCCoreLib.Assigned(e.Value))
        {
            diff = Convert.ToDouble(e.Value) - Convert.ToDouble(e.OldValue);
        }

        this.dblblFinalTotal.ValueDouble += diff;
    }

    /// <summary>
    /// Returns script for the browser that runs when a due date is picked, passing the invoice
    /// date, due date and term client IDs to dcDateDiff; this is the reverse of the term callback.
    /// </summary>
    protected string rctxtDueDate_DateCompleted()
    {
        string invoiceDate = string.Empty;
        if (RCCoreLib.Assigned(OnGettingClientID))
            invoiceDate = OnGettingClientID(DualDataKeys_Invoice.InvoiceDate);

        return "dcDateDiff('d','" + invoiceDate + "','" + ClientIDOfDueDate + "', '" + ClientIDOfTerm + "');";
    }

    /// <summary>
    /// A cleared rate counts as 0, which sets the discount amount to 0.
    /// </summary>
    protected void rctxtGenInvDisc1Rate_ValueChange(object sender, ValueChangeEventArgs e)
    {
        double newRate = 0;
        if (RCCoreLib.Assigned(e.Value))
        {
            newRate = Convert.ToDouble(e.Value);
        }

        // The base leaves VAT out. Gross 1000 and line discount 100 give a base of
        // 900, and a 5% rate gives 45.
        double genDisc1BaseAmnt = this.dblblGrossTotal.ValueDouble - this.dblblLineDisc.ValueDouble;

        this.rctxtGenInvDisc1.ValueDouble = genDisc1BaseAmnt * newRate / 100;
    }

    protected void rctxtGenInvDisc1_ValueChange(object sender, ValueChangeEventArgs e)
    {
        double newDisc = 0;
        if (RCCoreLib.Assigned(e.Value))
        {
            newDisc = Convert.ToDouble(e.Value);
        }

        double genDisc1BaseAmnt = this.dblblGrossTotal.ValueDouble - this.dblblLineDisc.ValueDouble;

        // With the same base of 900, a discount of 45 gives 5%. A zero base yields rate 0 instead
        // of dividing by zero.
        this.rctxtGenInvDisc1Rate.ValueDouble = genDisc1BaseAmnt != 0 ? 100 * newDisc / genDisc1BaseAmnt : 0;
    }

    /// <summary>
    /// Shows the general discount, its rate and the cost field even where the base processing would
    /// hide them.
    /// </summary>
    protected override void DoDrawDynamicControl(DrawDynamicControlArgs args)
    {
        base.DoDrawDynamicControl(args);

        if (args.Visible == false)
        {
            switch (args.POPObject.POPKey)
            {
                case "GeneralDiscount1":
                case "GenDisc1Ratio":
                case "Cost1":
                    args.Visible = true;
                    break;
            }
        }
    }

    /// <summary>
    /// This control never shows its message panel.
    /// </summary>
    protected override bool GetIsMessagePanelVisible()
    {
        return false;
    }

    #endregion

    #region Properties
    /// <summary>
    /// Client-side IDs built from the server ClientID; the scripts above use them to find the input
    /// elements.
    /// </summary>
    public string ClientIDOfDueDate
    {
        get { return this.rctxtDueDate.ClientID + "_input"; }
    }

    public string ClientIDOfGeneralDiscount1Rate
    {
        get { return "igtxt" + this.rctxtGenInvDisc1Rate.ClientID; }
    }

    public string ClientIDOfTerm
    {
        get { return "igtxt" + this.rctxtTerm.ClientID; }
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Applies customer defaults: discount rate and due days, then the discount amount from the
    /// current gross and line discount, so those totals must already be loaded. The due date is the
    /// invoice date plus the term, or today plus the term when no OnGettingInvoiceDate handler is
    /// attached; invoice date 1 March with a term of 30 gives 31 March.
    /// </summary>
    public void SetCustCodeBoundValues(TblCaSabitDAL dal)
    {
        if (RCCoreLib.Assigned(dal) && !dal.IsEmpty)
        {
            this.rctxtGenInvDisc1Rate.ValueDouble = dal.DiscountRate;
            this.rctxtTerm.ValueDouble = dal.DueDay;
            // This base leaves VAT out, as the two value-change handlers above do.
            var genDisc1BaseAmnt = (this.dblblGrossTotal.ValueDouble - this.dblblLineDisc.ValueDouble);
            this.rctxtGenInvDisc1.ValueDouble = genDisc1BaseAmnt * this.rctxtGenInvDisc1Rate.ValueDouble / 100;
            var invoiceDate = DateTime.Today.Date;
            if (RCCoreLib.Assigned(this.OnGettingInvoiceDate))
                invoiceDate = this.OnGettingInvoiceDate();
            this.rctxtDueDate.SetValue(invoiceDate.AddDays(this.rctxtTerm.ValueDouble));
        }
        else
        {
            // With no customer record, every customer-driven field resets and the due date falls
            // back to today.
            this.rctxtGenInvDisc1Rate.ValueDouble = 0;
            this.rctxtTerm.ValueDouble = 0;
            this.rctxtGenInvDisc1.ValueDouble = 0;
            this.rctxtDueDate.SetValue(DateTime.Today.Date);
        }
    }

    /// <summary>
    /// dt must hold at least one row, since only row 0 is read. Types 1 and 3 take the cash code
    /// from KS_KODU, and every other type resets it to "00".
    /// </summary>
    public void LoadUIData(DataTable dt, DataTable uistharDt)
    {
        this.ActiveDataSource.SetDataTableToUI(dt);

        if (RCCoreLib.isInList(dt.Rows[0]["TIPI"].ToString(), new object[] { "1", "3" }))
            SetCashName(dt.Rows[0]["KS_KODU"].ToString());
        else
            DoClearCash();

        FRDataRow frdr = new FRDataRow(dt.Rows[0]);
        this.SetDetailedVats(uistharDt,
            frdr.FieldByName("GEN_ISK1O").AsDouble,
            frdr.FieldByName("KDV_DAHILMI").AsString == "E"
            );
    }

    /// <summary>
    /// Same as the overload above, except that the line rows come from the UISTHAR column of the
    /// header row.
    /// </summary>
    public void LoadUIData(DataTable dt)
    {
        this.ActiveDataSource.SetDataTableToUI(dt);

        if (RCCoreLib.isInList(dt.Rows[0]["TIPI"].ToString(), new object[] { "1", "3" }))
            SetCashName(dt.Rows[0]["KS_KODU"].ToString());
        else
            DoClearCash();

        // The as cast yields null if UISTHAR does not hold a DataTable, and SetDetailedVats would
        // then throw.
        DataTable uistharDt = dt.Rows[0]["UISTHAR"] as DataTable;

        FRDataRow frdr = new FRDataRow(dt.Rows[0]);
        this.SetDetailedVats(uistharDt,
            frdr.FieldByName("GEN_ISK1O").AsDouble,
            frdr.FieldByName("KDV_DAHILMI").AsString == "E"
            );
    }

    /// <summary>
    /// Adds only positive amounts and a set due date, so blank or zero fields leave their keys out
    /// entirely. Hashtable.Add throws if a key is already present, so ht must not already hold
    /// these keys. KS_KODU is always added, even when it is "00".
    /// </summary>
    public void GetAdditionalColumnsAndValues(Hashtable ht)
    {
        if (RCCoreLib.Assigned(rctxtGenInvDisc1.Text) && rctxtGenInvDisc1.ValueDouble > 0)
            ht.Add("GEN_ISK1T", rctxtGenInvDisc1.ValueDouble);
        if (RCCoreLib.Assigned(rctxtGenInvDisc1Rate.Text) && rctxtGenInvDisc1Rate.ValueDouble > 0)
            ht.Add("GEN_ISK1O", rctxtGenInvDisc1Rate.ValueDouble);
        if (RCCoreLib.Assigned(rctxtSubInvCost1.Text) && rctxtSubInvCost1.ValueDouble > 0)
            ht.Add("FAT_ALTM1", rctxtSubInvCost1.ValueDouble);
        if (RCCoreLib.Assigned(rctxtTerm.Text) && rctxtTerm.ValueDouble > 0)
            ht.Add("ODEMEGUNU", rctxtTerm.ValueDouble);
        // GetValue is read twice; a due date equal to DateTime.MinValue counts as unset.
        if (RCCoreLib.Assigned(rctxtDueDate.Text) && Convert.ToDateTime(rctxtDueDate.GetValue()) > DateTime.MinValue)
            ht.Add("ODEMETARIHI", Convert.ToDateTime(rctxtDueDate.GetValue()));
        if (RCCoreLib.Assigned(dblblVATTotal.Text) && dblblVATTotal.ValueDouble > 0)
            ht.Add("VAT", dblblVATTotal.ValueDouble);
        ht.Add("KS_KODU", rccmbCashCode.SelectedValue);
    }

    /// <summary>
    /// Moves the data source to a new record, zeroes the VAT boxes explicitly as well, and resets
    /// the cash code to "00".
    /// </summary>
    public void DoEmpty()
    {
        this.ActiveDataSource.Navigate(DBNavigation.New);

        this.txtVat5Rate.ValueDouble =
            this.txtVat5.ValueDouble =
            this.txtVat4Rate.ValueDouble =
            this.txtVat4.ValueDouble =
            this.txtVat3Rate.ValueDouble =
            this.txtVat3.ValueDouble =
            this.txtVat2Rate.ValueDouble =
            this.txtVat2.ValueDouble =
            this.txtVat1Rate.ValueDouble =
            this.txtVat1.ValueDouble = 0;

        DoClearCash();
    }

    /// <summary>
    /// Puts the first cash account from the UI object in the combo; with none found it falls back
    /// to code "00" and an empty name.
    /// </summary>
    public void DoSetCash()
    {
        DataTable complete = this.UIObject.GetTopOneCashAsDataTable();
        rccmbCashCode.Items.Clear();
        if (complete.Rows.Count > 0)
        {
            rccmbCashCode.Items.Add(new ListItem() { Text = complete.Rows[0]["KSMAS_KOD"].ToString(), Value = complete.Rows[0]["KSMAS_KOD"].ToString() });
            rctxtCashName.Text = complete.Rows[0]["KSMAS_NAME"].ToString();
        }
        else
        {
            rccmbCashCode.Items.Add(new ListItem() { Text = "00", Value = "00" });
            rctxtCashName.Text = string.Empty;
        }
    }

    public void DoClearCash()
    {
        rccmbCashCode.Items.Clear();
        rccmbCashCode.Items.Add(new ListItem() { Text = "00", Value = "00" });
        rctxtCashName.Text = string.Empty;
    }

    #endregion

    #region Public Events

    /// <summary>
    /// Supplied by the hosting page; when nobody subscribes, the built scripts get an empty invoice
    /// date ID and due dates start from today.
    /// </summary>
    public event OnGettingClientIDHandler OnGettingClientID;
    public event OnGettingInvoiceDateHandler OnGettingInvoiceDate;

    #endregion

    #region Public Methods
    public void Save()
    {
    }

    public void Load()
    {
    }
    #endregion

}
