/*
 * Shows a waybill summary page for the "id" query-string value on first load only. It fetches the
 * waybill twice through BridgeOperations, with "1" and "2" as the second argument. The first
 * result fills the header labels, and the second result fills the item grid and the weight totals.
 * Columns 7 and 8 of the grid are shown or hidden depending on the current operation user's
 * BASVURU_KAYNAK_APP value. A not-found message appears when the first fetch fails, or when
 * neither fetch returns detail rows.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Oracle.DataAccess.Client;

using ProgUtilsB2B;
using SyralorRemoteUtilities;
using SyralorRemoteUtilities.Containers;
using SyralorRemoteUtilities.Utils;
using SyralorRemoteUtilities.DataBridge;
using SyralorRemoteUtilities.DataBridge.Containers;
using WayBillSummary = SyralorQuatazaDataBridge.DataBridgesDealerReports.WayBillSummary;
using ManipulateData = SyralorQuatazaDataBridge.Containers.ManipulateData;

public partial class QuatazaWaybillSummary : System.Web.UI.Page
{
    #region Vars

    /// <summary>
    /// Page fields that start at zero each request; only the second fetch's AGIRLIK sum is added to
    /// totalWeight.
    /// </summary>
    private double totalWeight = 0, productTotalWeight = 0;
    protected System.Web.UI.HtmlControls.HtmlTable Table3;

    #endregion //Vars

    protected void Page_Load(object sender, EventArgs e)
    {
        // Postbacks skip all loading, so labels and grid keep whatever state the page restores for
        // them.
        if (!Page.IsPostBack)
        {
            BridgeOperationResult operationResult = new BridgeOperationResult();
            BridgeOperationResult operationResult2 = new BridgeOperationResult();
            // Without an "id" parameter, the empty string is passed to both fetches.
            string fisNo = "";

            if (Request.QueryString["id"] != null)
                fisNo = Request.QueryString["id"];

            BridgeOperations bridgeOperation = new BridgeOperations();
            // Only the first result's Success is checked; the second result is read without that
            // check.
            operationResult = bridgeOperation.LoadWayBillDetails(fisNo, "1");
            operationResult2 = bridgeOperation.LoadWayBillDetails(fisNo, "2");
            if (operationResult.Success == OperationResult.Succeed)
            {
                if (operationResult.GetData<DataTable>("WayBill_Details").Rows.Count > 0)
                {
                    var entity1 = (ManipulateData.ManipulateDataTable(operationResult.GetData<DataTable>("WayBill_Details")));
                    var entity2 = (ManipulateData.ManipulateDataTable(operationResult.GetData<DataTable>("WayBill_Opportunity")));
                    var entity3 = (ManipulateData.ManipulateDataTable(operationResult2.GetData<DataTable>("WayBill_Details")));
                    var entity4 = (ManipulateData.ManipulateDataTable(operationResult2.GetData<DataTable>("WayBill_Opportunity")));

                    Label1.Text = HttpUtility.HtmlEncode(fisNo);
                    // Header fields come only from the first row of the "1" fetch.
                    Label2.Text = entity1.FirstOrDefault().SHIP_TO;
                    Label3.Text = entity1.FirstOrDefault().SHIP_TO_DESC;
                    Label5.Text = entity1.FirstOrDefault().SHIP_ADDRESS;
                    Label6.Text = entity1.FirstOrDefault().SHIP_DATE;
                    Label7.Text = entity1.FirstOrDefault().PLAKA;
                    Label8.Text = entity1.FirstOrDefault().SHIP_PHONE;
                    Label9.Text = entity1.FirstOrDefault().ESTIMATED_DATE;
                    // The null guard leaves status and note text empty when the "2" fetch has no
                    // detail rows.
                    var firstDetail = entity3.FirstOrDefault();
                    Label10.Text = firstDetail != null ? firstDetail.DELIVERY_STATUS : string.Empty;

                    lblMetin.Text = firstDetail != null ? firstDetail.KAYIT_ACIKLAMASI : string.Empty;
                    dlItems.DataSource = entity3;
                    dlItems.DataBind();

                    // Sums the decimal AGIRLIK column straight from the table; for example, 1234.5
                    // formats as "1,234.5" and 1200 as "1,200".
                    Label11.Text = operationResult2.GetData<DataTable>("WayBill_Details").AsEnumerable().Sum(r => r.Field<decimal>("AGIRLIK")).ToString("#,0.##");

                    var operationUser = bridgeOperation.LoadOperationUserByGuid(Util.GetOperationUserGuid());
                    var secim = ((com.neconkurumsal.necoerp.PushToB2Business.TedarikCiImaj)(operationUser.GetData<com.neconkurumsal.wsB2B.GuidRow>("GuidRow").Data)).BASVURU_KAYNAK_APP;
                    // The column count check keeps indexes 7 and 8 in range before hiding them
                    // when neither "A00" nor "A01" appears.
                    if (!(secim.Contains("A00") || secim.Contains("A01")) && dlItems.Columns.Count > 8)
                    {
                        dlItems.Columns[7].Visible = false;
                        dlItems.Columns[8].Visible = false;
                    }

                }

                // Runs even when the "1" fetch had no rows, so weight totals depend only on the
                // "2" fetch.
                if (operationResult2.GetData<DataTable>("WayBill_Details").Rows.Count > 0)
                {
                    var entity2 = (ManipulateData.ManipulateDataTable(operationResult2.GetData<DataTable>("WayBill_Details")));
                    productTotalWeight = entity2.AsEnumerable().Sum(r => r.AGIRLIK);
                    totalWeight += productTotalWeight;
                }

                // The not-found message needs both detail tables to be empty; one non-empty table
                // is enough to skip it.
                if(operationResult.GetData<DataTable>("WayBill_Details").Rows.Count <= 0 && operationResult2.GetData<DataTable>("WayBill_Details").Rows.Count <= 0)
                {
                    ErrorMessage(this, "Aradığınız kayıt bulunamadı");
                }

            }
            else
            {
                // Reached when the first fetch reports anything other than
                // OperationResult.Succeed.
                ErrorMessage(this, "Aradığınız kayıt bulunamadı");
            }
        }
    }
}
