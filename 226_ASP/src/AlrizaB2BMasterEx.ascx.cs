/*
 * Drives an order-master panel on a page that implements IB2BContainer: it fills two lookup combos
 * from SQL queries, starts a new record on the data source, fixes the order date to today and
 * defaults the delivery date. On load it hooks two data-source events. When data is posted, the
 * post-data hook adds a fixed type value, the customer code, a document number chosen by document
 * type and, if assigned, the salesman code, then raises OnDefaultData. The salesman code is cached
 * in ViewState after the first lookup.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core.B2B.Common;

[BWFProgram(1)]
[BWFModule(44)]
public class AlrizaB2BMasterEx : RCDataSourceUserControl<OrderUI, OrderPOPS>, IB2BMasterInfo, IB2BSaveControl, IB2BLoadControl
{
    /// <summary>
    /// When the control is the layout subclass, each of these fields is assigned while its tree is
    /// built, before the lifecycle methods below run.
    /// </summary>
    protected ASP.nusercontrols_nptemelset_b2b_order_b2bordercustcode_ascx CustCode;
    protected System.Web.UI.HtmlControls.HtmlTableRow trCustCode;
    protected RCLabel rclblOrderDate;
    protected RCDateTimeEdit rcdtOrderDate;
    protected RCLabel rclblDelDate;
    protected System.Web.UI.HtmlControls.HtmlTableCell tdlblDelDate;
    protected RCDateChooser rcdcDelDate;
    protected System.Web.UI.HtmlControls.HtmlTableCell tdtxtDelDate;
    protected System.Web.UI.HtmlControls.HtmlTableRow trDelDate;
    protected RCLabel lblKod1;
    protected RCComboBox cmbKod1;
    protected RCLabel lblProj;
    protected RCComboBox cmbProj;
    protected System.Web.UI.HtmlControls.HtmlTable tblMaster;

    /// <summary>
    /// Raised at the end of the post-data hook with the same hashtable, after the fixed columns are
    /// in, so subscribers can add or overwrite columns.
    /// </summary>
    public event OnGetPostDataTable OnDefaultData;

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
        ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        prepareSpecCode1Combo();
        prepareProjectCombo();
        B2BWebHelper.PrepareDS(ActiveDataSource, Page as IB2BContainer);
        LoadUIData();
        // Set after LoadUIData, so today's date replaces whatever the new record held;
        // DateTime.Today.ToString formats it with the current culture.
        rcdtOrderDate.Value = DateTime.Today.ToString();
        rcdtOrderDate.Enabled = false;
        // Only a null value is replaced, so a delivery date that is already present is kept.
        if (rcdcDelDate.Value == null)
            rcdcDelDate.Value = DateTime.Today.ToString();
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
    }

    private void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        // Hashtable.Add throws if TIPI, CARI_KODU or PLA_KODU already exist; FATIRS_NO uses the
        // indexer instead and replaces any earlier value.
        AdditionalColumnsAndValues.Add("TIPI", "3");
        AdditionalColumnsAndValues.Add("CARI_KODU", CustCode.CustomerCode);
        AdditionalColumnsAndValues["FATIRS_NO"] = PrepareDocNumber();
        // Reading SalesmanCode here may run the database lookup once; PLA_KODU is added only when
        // the result is assigned.
        if (RCCoreLib.Assigned(SalesmanCode))
            AdditionalColumnsAndValues.Add("PLA_KODU", SalesmanCode);
        if (RCCoreLib.Assigned(OnDefaultData))
            OnDefaultData(AdditionalColumnsAndValues);
    }

    /// <summary>
    /// On the first read where ViewState yields null, GetSalesman runs and its result is stored,
    /// even an empty string, so later reads and postbacks reuse it. The setter overwrites the
    /// cached value.
    /// </summary>
    public string SalesmanCode
    {
        get
        {
            string salesman = RCWEBCoreLib.GetValue<string>(ViewState, "SalesmanCode");
            if (salesman == null)
            {
                salesman = GetSalesman();
                ViewState["SalesmanCode"] = salesman;
            }
            return salesman;
        }
        set
        {
            ViewState["SalesmanCode"] = value;
        }
    }

    private string GetSalesman()
    {
        string result = "";
        // Single quotes in the user id are doubled so that the id fits inside the quoted SQL
        // literal.
        string userId = Convert.ToString((object)LogonDetail.UserId).Replace("'", "''");
        object[] parameters = new object[] { "Select YEDEK1 FROM KULLANP WHERE KULLANICI_NO= '" + userId + "'" };
        DataTable table = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", parameters) as DataTable;
        // Only the first column of the first row is used; with no rows the result stays an empty
        // string.
        DataRow row = table.Select().FirstOrDefault();
        if (RCCoreLib.Assigned(row))
            result = Convert.ToString(row[0]);
        return result;
    }

    /// <summary>
    /// Asks the database function, with argument 'H', for a quotation number, returning an empty
    /// string when no row comes back.
    /// </summary>
    private string GetQuoDocNumber()
    {
        string result = "";
        object[] parameters = new object[] { "SELECT DBO.TUSBATEKLIFNOBUL('H')" };
        DataTable table = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", parameters) as DataTable;
        DataRow row = table.Select().FirstOrDefault();
        if (RCCoreLib.Assigned(row))
            result = Convert.ToString(row[0]);
        return result;
    }

    /// <summary>
    /// Requires the page to be an IB2BContainer. Sale and purchase orders get a fixed number,
    /// customer and purchase quotations get one from GetQuoDocNumber, and any other type throws
    /// instead of returning.
    /// </summary>
    private string PrepareDocNumber()
    {
        string docNumber = "000000000000001";
        InvoiceUseType docType = (Page as IB2BContainer).GetDocumentType();
        if (docType == InvoiceUseType.iutSaleOrder || docType == InvoiceUseType.iutPurchaseOrder)
            docNumber = "1011W0000000001";
        else if (docType == InvoiceUseType.iutCustomerQuotation || docType == InvoiceUseType.iutPurchaseQuotation)
            docNumber = GetQuoDocNumber();
        else
            throw new Exception("Document type is not supported in B2B!");
        return docNumber;
    }

    /// <summary>
    /// Adds MemberName as an empty string and ParentKey and _Members as null to every invoke; Add
    /// throws if any of these keys is already present.
    /// </summary>
    private void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        allParams.Add("MemberName", "");
        allParams.Add("ParentKey", null);
        allParams.Add("_Members", null);
    }

    private B2BContainerPage B2BContainer
    {
        get { return Page as B2BContainerPage; }
    }

    /// <summary>
    /// Items are cleared first, so repeated binding does not duplicate them. Each value is the
    /// code; the text is the code followed by " - " and the description when Assigned reports one,
    /// so code A with description X shows "A - X".
    /// </summary>
    private void prepareSpecCode1Combo()
    {
        string sql = "select OZELKOD,ACIKLAMA from OZELKOD1";
        DataTable table = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] { sql }) as DataTable;
        cmbKod1.Items.Clear();
        foreach (DataRow row in table.Rows)
        {
            ListItem item = new ListItem();
            item.Value = Convert.ToString(row[0]);
            item.Text = Convert.ToString(row[0]);
            if (RCCoreLib.Assigned(Convert.ToString(row[1])))
                item.Text = item.Text + " - " + Convert.ToString(row[1]);
            cmbKod1.Items.Add(item);
        }
    }

    /// <summary>
    /// Lists only projects whose Tur is 'M'; the text is the description alone, and the item whose
    /// code is exactly "T" starts selected.
    /// </summary>
    private void prepareProjectCombo()
    {
        string sql = "Select Proje_Kodu,Proje_Aciklama From Proje Where Tur='M'";
        DataTable table = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] { sql }) as DataTable;
        cmbProj.Items.Clear();
        foreach (DataRow row in table.Rows)
        {
            string code = Convert.ToString(row[0]);
            string description = Convert.ToString(row[1]);
            ListItem item = new ListItem();
            item.Value = code;
            item.Text = description;
            item.Selected = code == "T";
            cmbProj.Items.Add(item);
        }
    }

    public string CustomerCode
    {
        get { return CustCode.CustomerCode; }
    }

    public void SaveUIData()
    {
        ActiveDataSource.Navigate(DBNavigation.ApplyChanges);
    }

    /// <summary>
    /// Starts a new record on the data source; DoActivationDataBind also calls it before setting
    /// the dates.
    /// </summary>
    public void LoadUIData()
    {
        ActiveDataSource.Navigate(DBNavigation.New);
    }

    public MasterInfoParam DesignParameters
    {
        get { return null; }
        set { }
    }
}
