/*
 * Code-behind for the order header control, bound to an order data source. On activation it fills
 * the payment-code combo from OZELKOD2, loads the record, and sets defaults for the dates and the
 * delivery customer. The delivery customer is limited to accounts linked to a common customer
 * code, and fixed header values are added whenever the data source builds its post table. The data
 * source handlers are attached in DoFormLoad.
 */
using System;
using System.Collections;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core.B2B.Common;

[BWFProgramAttribute(1)]
[BWFModuleAttribute(44)]
public class B2BMasterEx : RCDataSourceUserControl<OrderUI, OrderPOPS>, IB2BMasterInfo, IB2BSaveControl, IB2BLoadControl
{
    protected RCLabel lblSipTip;
    protected RCComboBox cmbTip;
    protected RCLabel lblKod2;
    protected RCComboBox cmbKod2;
    protected RCLabel rclblOrderDate;
    protected RCDateTimeEdit rcdtOrderDate;
    protected RCLabel lblDelCust;
    protected RCComboBox cmbDelCust;
    protected RCLabel RCLabel1;
    protected RCTextEdit txtDelCustCode;
    protected RCLabel rclblDelDate;
    protected HtmlTableCell tdlblDelDate;
    protected RCDateTimeEdit rcdtDelDate;
    protected HtmlTableCell tdtxtDelDate;
    protected HtmlTableRow trDelDate;

    public event OnGetPostDataTable OnDefaultData;

    public MasterInfoParam DesignParameters
    {
        get { return null; }
        set { }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Both handlers use Hashtable.Add, which throws if a key is already present in the table
        // passed in.
        ActiveDataSource.OnBeforeInvoke += ActiveDataSource_OnBeforeInvoke;
        ActiveDataSource.OnGetPostDataTable += ActiveDataSource_OnGetPostDataTable;
    }

    protected void cmbTip_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Index 0 is the INTERNET-SEVK option, and only that type shows the delivery-date row and
        // its editor. OnPreRender repeats this check for requests where no change event fires.
        trDelDate.Visible = rcdtDelDate.Visible = cmbTip.SelectedIndex == 0;
    }

    protected override void DoBeforeApplyPOPFunctions()
    {
        base.DoBeforeApplyPOPFunctions();
        // Clears the code on the DeliveryCurrentAccount entry, the key txtDelCustCode uses, before
        // the derived POP functions are applied.
        UIObject.BaseTypeNECOPops["DeliveryCurrentAccount"].CodeID = null;
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        // Fills the combo before LoadUIData, so its items already exist when the record is bound.
        prepareSpecCode2Combo();
        B2BWebHelper.PrepareDS(ActiveDataSource, Page as IB2BContainer);
        LoadUIData();
        rcdtOrderDate.Value = DateTime.Today.ToString();
        rcdtOrderDate.Enabled = false;
        // A missing date, or one earlier than today, becomes today; a later date is kept.
        if (rcdtDelDate.Value == null || rcdtDelDate.Date < DateTime.Today)
            rcdtDelDate.Value = DateTime.Today.ToString();
        if (Dorlevel.Core.RCCoreLib.NotAssigned(txtDelCustCode.Text))
            txtDelCustCode.Text = B2BWebHelper.GetCustomerCode(this);
    }

    protected void txtDelCustCode_OnLookUpFilter(LookUpFilterEventArgs args)
    {
        // Escaping doubles single quotes, so a code such as A'B becomes A''B inside the literal.
        string commonCode = EscapeSqlValue(Lorlato.Web.UI.B2B.LorlatoB2BWebHelper.GetCommonCustomerCode(LogonDetail));
        string query = "Select MAS.CARI_KOD from TBLCASABIT MAS LEFT OUTER JOIN TBLCASABITEK EK \r\n                        ON MAS.CARI_KOD=EK.CARI_KOD WHERE MAS.CARI_KOD='"
            + commonCode + "' OR EK.S_YEDEK2 ='" + commonCode + "'";
        args.Filter = new SQLInStatement("CARI_KOD", query);
    }

    protected void txtDelCustCode_ValueChange(object sender, EventArgs e)
    {
        string commonCode = EscapeSqlValue(Lorlato.Web.UI.B2B.LorlatoB2BWebHelper.GetCommonCustomerCode(LogonDetail));
        string query = "Select MAS.CARI_KOD from TBLCASABIT MAS LEFT OUTER JOIN TBLCASABITEK EK \r\n                        ON MAS.CARI_KOD=EK.CARI_KOD WHERE MAS.CARI_KOD='"
            + commonCode + "' OR EK.S_YEDEK2 ='" + commonCode + "'";
        DataTable table = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] { query }) as DataTable;
        // Zero matching rows means the typed code is not linked to the common customer code, so
        // the code is blanked. The same quote escaping applies inside the DataTable filter
        // expression.
        if (table.Select("CARI_KOD='" + EscapeSqlValue(txtDelCustCode.Text) + "'").Length == 0)
        {
            txtDelCustCode.Text = "";
            txtDelCustCode.SelectionOnFocus = SelectionOnFocus.NotSet;
        }
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        trDelDate.Visible = rcdtDelDate.Visible = cmbTip.SelectedIndex == 0;
        // The EndsWith check stops the " 2" suffix from being appended again on later renders.
        if (!rclblDelDate.Text.EndsWith("2"))
            rclblDelDate.Text = rclblDelDate.Text + " 2";
    }

    private void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        AdditionalColumnsAndValues.Add("FTIRSIP", "6");
        AdditionalColumnsAndValues.Add("CARI_KODU", B2BWebHelper.GetCustomerCode(this));
        // CARI_KOD2 falls back to the logged-in customer code only when no delivery code was
        // entered.
        if (Dorlevel.Core.RCCoreLib.NotAssigned(txtDelCustCode.Text))
            AdditionalColumnsAndValues.Add("CARI_KOD2", B2BWebHelper.GetCustomerCode(this));
        // Subscribers run after the entries above are added, so they can read them but cannot Add
        // the same keys again.
        if (Dorlevel.Core.RCCoreLib.Assigned(OnDefaultData))
            OnDefaultData(AdditionalColumnsAndValues);
    }

    private void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        allParams.Add("MemberName", "");
        allParams.Add("ParentKey", null);
        allParams.Add("_Members", null);
    }

    private void prepareSpecCode2Combo()
    {
        string query = "select OZELKOD,ACIKLAMA from OZELKOD2 WHERE ACIKLAMA LIKE '*%'";
        DataTable table = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] { query }) as DataTable;
        cmbKod2.Items.Clear();
        foreach (DataRow row in table.Rows)
        {
            ListItem item = new ListItem();
            item.Value = Convert.ToString(row[0]);
            // Substring(1) drops the leading * that the LIKE filter guarantees, so *ABC is listed
            // as ABC.
            item.Text = Convert.ToString(row[1]).Substring(1);
            cmbKod2.Items.Add(item);
        }
    }

    private static string EscapeSqlValue(string value)
    {
        // Null passes through unchanged; only single quotes are altered.
        return value == null ? null : value.Replace("'", "''");
    }

    public void SaveUIData()
    {
        ActiveDataSource.Navigate(DBNavigation.ApplyChanges);
    }

    public void LoadUIData()
    {
        // Called by DoActivationDataBind after PrepareDS has set up the data source.
        ActiveDataSource.Navigate(DBNavigation.Current);
    }
}
