/*
 * Header part of a B2B order: the control binds to an order data source, adds the customer and
 * delivery-customer codes to posted data, and lists delivery customers for the customer chosen on
 * the container page. DoFormLoad attaches the data-source handlers and the page's customer-change
 * event. DoActivationDataBind prepares the data source and calls LoadUIData, which reads CARI_KOD2
 * from the first row. The delivery code lives in ViewState and is copied to the page's
 * DelCustCode. Whichever code is current is shown through the LanrimexCariInfo child control via
 * GetCariInfo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using Dorlevel.Core;
using Dorlevel.Catalog;
using Dorlevel.WEB;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.Database;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using System.Data;


[BWFProgram(1)]
[BWFModule(44)]
public class Customization_Lanrimex_B2B_Controls_LanrimexUstBilgiler : RCDataSourceUserControl<Dorlevel.UIService.Core.Invoice.OrderUI,Dorlevel.POPS.Core.Invoice.OrderPOPS>, IB2BLoadControl, IB2BSaveControl, IB2BValidation
{
    protected NUserControls_NPTemelSet_B2B_Order_B2BOrderCustCode CustCode;
    protected RCLabel rclblOrderDate;
    protected RCDateTimeEdit rcdtOrderDate;
    protected RCLabel lblDelDate;
    protected RCDateTimeEdit rcdtDelivDate;
    protected RCLabel lblDelCode;
    protected RCComboBox cbDelCode;
    protected Customization_Lanrimex_B2B_Controls_LanrimexCariInfo LanrimexCariInfo;
    protected Panel pnlUstBilgiler;

    #region Page Methods

    public B2BContainerPage B2BPage
    {
        get
        {
            return this.Page as B2BContainerPage;
        }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // These handlers add call parameters, extra posted column values and the member names the
        // data source collects.
        base.ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
        this.ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
        base.ActiveDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);
    
        
        if (this.Page is B2BContainerPage)
            (this.Page as B2BContainerPage).OnCustomerCodeChanged += new OnCustomerCodeChangedEvent(Customization_Lanrimex_B2B_Controls_LanrimexUstBilgiler_OnCustomerCodeChanged);
        

        // Subscribed validation handlers get the panel, found by its index in Controls.
        if (RCCoreLib.Assigned(InternalB2BValidation))
        {
            InternalB2BValidation(this.Controls[this.Controls.IndexOf(pnlUstBilgiler)]);
        }

    }

    private void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
    {
        memberList.Add("TBLSIPAMAS");
        memberList.Add("UISIPATRA");
        memberList.Add("TBLFATUEK");
    }


    /// <summary>
    /// The argument only decides whether to refill. The list is built from CustCode.CustomerCode.
    /// </summary>
    private void Customization_Lanrimex_B2B_Controls_LanrimexUstBilgiler_OnCustomerCodeChanged(string customerCode)
    {
        if (customerCode != string.Empty)
        {
            FillBagliCariList(CustCode.CustomerCode);
        }
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        // PrepareDS runs before LoadUIData, which navigates to the first row and reads it.
        B2BWebHelper.PrepareDS(base.ActiveDataSource, this.Page as IB2BContainer);
        LoadUIData();
    }
    #endregion

    #region DataSource Events

    private void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        // Hashtable.Add throws on a duplicate key, so DefaultData subscribers, called last, must
        // not add FTIRSIP, CARI_KODU or CARI_KODU2 again.
        B2BPage.DelCustCode = DelCustCode;
        AdditionalColumnsAndValues.Add("FTIRSIP", "6");
        AdditionalColumnsAndValues.Add("CARI_KODU", CustCode.CustomerCode);
        AdditionalColumnsAndValues.Add("CARI_KODU2", DelCustCode);
        if (RCCoreLib.Assigned(DefaultData))
        {
            DefaultData(AdditionalColumnsAndValues);
        }
    }
    #endregion

    #region Listener Methods
    private void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        // Add throws if one of these keys is already in allParams.
        allParams.Add("MemberName", "");
        allParams.Add("ParentKey", null);
        allParams.Add("_Members", null);

    }
    #endregion

    private void FillBagliCariList(string CariKod)
    {
        // The list restarts with an empty item, and GetCariInfo with an empty code resets the info
        // control before the query runs.
        cbDelCode.Items.Clear();
        cbDelCode.Items.Add(new System.Web.UI.WebControls.ListItem("", ""));
        GetCariInfo("");
        // Single quotes are doubled so the code stays inside the SQL literal, e.g. O'NEIL becomes
        // O''NEIL. A null code becomes an empty string.
        string safeCariKod = (CariKod ?? string.Empty).Replace("'", "''");
        StringBuilder SQL = new StringBuilder(@"SELECT  * FROM CASABIT ");
        SQL.Append(" LEFT  OUTER JOIN CASABITEK ON (CASABIT.CARI_KOD=CASABITEK.CARI_KOD ) ");
        // A row matches when its S_YEDEK2 equals the code or its own CARI_KOD equals it, so the
        // customer itself is listed too.
        SQL.AppendFormat(" WHERE (CASABITEK.S_YEDEK2='{0}'", safeCariKod);
        SQL.AppendFormat(" OR CASABITEK.CARI_KOD='{0}')", safeCariKod);

		DataTable dt = InvokeBll(Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", SQL.ToString()) as DataTable;
        foreach (DataRow dr in dt.Rows)
        {
            // Each item shows CARI_ISIM and carries CARI_KOD as its value.
            cbDelCode.Items.Add(new System.Web.UI.WebControls.ListItem(dr["CARI_ISIM"].ToString(), dr["CARI_KOD"].ToString()));
        }
    }

    protected void cbDelCode_SelectedIndexChanged1(object sender, EventArgs e)
    {
        // The code is kept in ViewState across postbacks and posted as CARI_KODU2.
        DelCustCode = cbDelCode.SelectedValue.ToString();
        GetCariInfo(DelCustCode);
    }

    private void GetCariInfo(string Code)
    {
        LanrimexCariInfo.Visible = true;
        LanrimexCariInfo.Carikod = Code;
        LanrimexCariInfo.FillCariInfo();
    }

    public string DelCustCode
    {
        // Returns whatever is stored under the key, or null if it was never set.
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "DelCustCode"); }
        set { this.ViewState["DelCustCode"] = value; }
    }

    #region IB2BLoadControl Members

    public void LoadUIData()
    {
        base.ActiveDataSource.Navigate(DBNavigation.First);

        // Convert.ToString turns DBNull into an empty string. An empty CARI_KOD2 leaves the stored
        // ViewState value unchanged.
        if (Convert.ToString(ActiveDataSource.DataTable.Rows[0]["CARI_KOD2"]) != string.Empty)
            DelCustCode = Convert.ToString(ActiveDataSource.DataTable.Rows[0]["CARI_KOD2"]);
        if (this.Page is B2BContainerPage)
            B2BPage.DelCustCode = DelCustCode;

      

        // Defaults apply only when no value is set: the order date becomes today and the delivery
        // date today plus one day.
        if (rcdtOrderDate.Value == null)
        {
            rcdtOrderDate.Value = System.DateTime.Today.ToString();
        }
        if (rcdtDelivDate.Value == null)
        {
            rcdtDelivDate.Value = System.DateTime.Today.AddDays(1).ToString();
        }

        // Only null is skipped. An empty code still refreshes the info control.
        if (DelCustCode != null)
            GetCariInfo(DelCustCode);
    }

    #endregion

    #region IB2BSaveControl Members

    public void SaveUIData()
    {
        base.ActiveDataSource.Navigate(DBNavigation.Update);
    }

    #endregion

    #region IB2BPortalEvents Members

    /// <summary>
    /// Backing delegate for OnDefaultData. The post-data handler invokes it with the same hashtable
    /// after adding its own columns.
    /// </summary>
    private OnGetPostDataTable DefaultData;
    public event OnGetPostDataTable OnDefaultData
    {
        // Synchronized accessors lock the instance while delegates are combined or removed.
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            DefaultData = (OnGetPostDataTable)Delegate.Combine(DefaultData, value);
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            DefaultData = (OnGetPostDataTable)Delegate.Remove(DefaultData, value);
        }
    }
    #endregion

    #region IB2BValidation Members

    /// <summary>
    /// Backing delegate for OnB2BValidation, invoked in DoFormLoad with the panel.
    /// </summary>
    private OnB2BValidationEvent InternalB2BValidation;
    public event OnB2BValidationEvent OnB2BValidation
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            InternalB2BValidation = (OnB2BValidationEvent)Delegate.Combine(InternalB2BValidation, value);
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            InternalB2BValidation = (OnB2BValidationEvent)Delegate.Remove(InternalB2BValidation, value);
        }
    }
    #endregion
}
