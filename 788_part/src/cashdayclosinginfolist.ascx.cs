/*
 * Lists a cash register's pending day-closing entries in a Repeater, with one child info control
 * per row laid out in an HTML table of columnCount columns. LoadData fetches the pending list for
 * CashCode and binds it. ItemDataBound gives each child a one-row table, a sequence number and a
 * closing handler. When a child reports a closing, the list finds it by SeqNo, performs the
 * closing, may advance CashDate, raises the refresh event and reloads. CashCode and CashDate are
 * kept in ViewState and set through SetData or Consume.
 */
using Dorlevel.Core;
using Dorlevel.POPS.Core.Cash;
using Dorlevel.UIService.Core.Cash;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms;
using Dorlevel.WEB.WebForms.Core.Cash;
using System;
using System.Collections;
using System.Data;
using System.Web.UI.WebControls;

/// <summary>
/// Kasa Gunu Kapatma Iulemlerini Listesi (POS)
/// </summary> 
[BWFProgram(4)]
[BWFModule(6)]
public partial class NUserControls_NPTemelSet_Cash_CashDayClosingInfoList : RCBusinessUserControl, IDataProcess, IDualDataProcess
{
    private int columnCount = 3; // Ilgili ekrandaki kasalarinin sutun adedini belirler.
    /// <summary>
    /// The counter is not reset in LoadData, so binding the Repeater again in the same request
    /// continues numbering from the last value.
    /// </summary>
    private int fItemCounter = 0; // Repeater da listelenirken hangi row geldiginin bilgisini tutar
    private DataTable dtCashList;
    protected Repeater rpCash;

    #region Event Defs

    /// <summary>
    /// Raised only through RefreshCashInfo, which does nothing when no handler is attached.
    /// </summary>
    private OnCashInfoRefreshHandler fOnCashInfoRefresh = null;
    private OnGetDPartIdHandler fOnGetDPartId = null;

    #endregion Event Defs

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // Attached in OnInit so the handler is in place before any DataBind in this request.
        this.rpCash.ItemDataBound += new RepeaterItemEventHandler(rpCash_ItemDataBound);
    }

    void rpCash_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Header, footer and separator items carry no data row.
        if (e.Item.ItemType != ListItemType.Item && e.Item.ItemType != ListItemType.AlternatingItem)
            return;
        // Clone copies only the schema, so each child receives a table with the list's columns and
        // just its own row.
        DataTable fDataSource = this.dtCashList.Clone();
        if (RCCoreLib.Assigned(((DataRowView)e.Item.DataItem).Row))
            fDataSource.ImportRow(((DataRowView)e.Item.DataItem).Row);
        if (fDataSource.Rows.Count > 0)
        {
            NUserControls_NPTemelSet_Cash_CashDayClosingInfo fUCInfo = e.Item.FindControl("ucInfo") as NUserControls_NPTemelSet_Cash_CashDayClosingInfo;
            // Kasa gunu kapatma olayi gerceklestigi zaman calisan event belirtilir.
            fUCInfo.OnDoDayClosing += new OnDoDayClosingHandler(this.CashInfo_OnDoDayClosing);
            // The pre-increment numbers items from 1. CashInfo_OnDoDayClosing uses this number to
            // find the child. With columnCount 3, items 3 and 6 close the table row and others
            // open a new cell.
            fUCInfo.SeqNo = ++fItemCounter;
            fUCInfo.ActiveDataSource.SetDataTableToUI(fDataSource); // Repeater in ItemDataBound event inde her dongude view unun propertysine atama yapar.
            fUCInfo.ApplyPOPs();                
            // Her sutundaki hucreyi bir sonraki sutuna baglar.
            if (this.columnCount == 1 || fItemCounter % this.columnCount == 0)
                ((Literal)e.Item.FindControl("ltrlBreak")).Text = "</td></tr><tr><td valign='top'>";
            else
                ((Literal)e.Item.FindControl("ltrlBreak")).Text = "</td><td valign='top'>";
        }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Handlers added in ItemDataBound are not kept across postbacks, so the children rebuilt
        // from ViewState are subscribed again on each load.
        foreach (RepeaterItem fItem in rpCash.Items) // Muduryet ekrani actiktan sonra gun kapatma adimlarini gostermek icin gerekli
        {
            NUserControls_NPTemelSet_Cash_CashDayClosingInfo fUCInfo = fItem.FindControl("ucInfo") as NUserControls_NPTemelSet_Cash_CashDayClosingInfo;
            // Kasa gunu kapatma olayi gerceklestigi zaman calisan event belirtilir.
            fUCInfo.OnDoDayClosing += new OnDoDayClosingHandler(this.CashInfo_OnDoDayClosing);
        }
    }

    /// <summary>
    /// Kasa Gunu Kapatma İslemlerini Listesi
    /// </summary> 
    /// <param name="SeqNo">Kasa gunu listelmesinde ki secili satirin sira noyu gosterir.</param>
    /// <remarks>
    /// Secili satiri alir, id numarasini bir sonraki günün kapatilmasi icin yollar, kapatilan gunu listeden cikartir.
    /// </remarks>
    private void CashInfo_OnDoDayClosing(int SeqNo)
    {
        NUserControls_NPTemelSet_Cash_CashDayClosingInfo fUCInfo = null;
        // The loop looks for the child whose SeqNo equals the number it raised.
        foreach (RepeaterItem fItem in rpCash.Items)
        {
            fUCInfo = fItem.FindControl("ucInfo") as NUserControls_NPTemelSet_Cash_CashDayClosingInfo;
            if (fUCInfo.SeqNo == SeqNo)
                break;
        }
        // fUCInfo is null when the Repeater has no items or the last lookup found no info control.
        if (RCCoreLib.NotAssigned(fUCInfo))
            return;
        // The date is read before the closing so it can be compared with CashDate afterwards.
        DateTime fClosingDate = fUCInfo.ClosingDate.Date;

        base.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Cash.KASAMASEKRDM, "DoDayClosing", CashCode, fUCInfo.ClosingDate, fUCInfo.DayClosingAmount, 0);
                   
        // Example: with CashDate on the 10th, closing the 10th moves CashDate to the 11th, and
        // closing any other date leaves it unchanged.
        if (fClosingDate == CashDate)
            CashDate = CashDate.AddDays(1);
        // Listeners are notified before the reload, so they receive the updated CashDate.
        RefreshCashInfo();
        LoadData();
    }

    private void RefreshCashInfo()
    {
        if (RCCoreLib.Assigned(fOnCashInfoRefresh))
            fOnCashInfoRefresh(CreateCashInfoRefreshEventArgs());
    }

    public void LoadData()
    {
        // The table is kept in a field because ItemDataBound clones its schema. It must be set
        // before DataBind.
        this.dtCashList = (DataTable)base.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Cash.KASADM, "GetCashDailyClosingPendingList", CashCode);
        rpCash.DataSource = dtCashList;
        rpCash.DataBind();
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        LoadData();
    }

    #region IDataProcess Members

    /// <summary>
    /// partData[0] is the cash code and partData[1] the date, whose time part is dropped.
    /// </summary>
    public void SetData(params object[] partData)
    {
        if (RCCoreLib.ValidArray(partData))
        {
            CashCode = partData[0] as string;
            CashDate = Convert.ToDateTime(partData[1]).Date;
        }
    }

    #endregion IDataProcess Members

    #region IDualDataProcess

    /// <summary>
    /// Unknown keys return an empty string rather than null.
    /// </summary>
    public object GetData(string dataKey)
    {
        if (dataKey.Equals(DualDataKeys.Core.Cash.CashCode, StringComparison.InvariantCultureIgnoreCase))
            return CashCode;
        if (dataKey.Equals(DualDataKeys.Core.Cash.CashDate, StringComparison.InvariantCultureIgnoreCase))
            return CashDate;
        return String.Empty;
    }

    public void Consume(Hashtable ht)
    {
        // Only a hashtable that contains a cash code changes the state.
        if (RCCoreLib.Assigned(ht) && RCCoreLib.Assigned(ht[DualDataKeys.Core.Cash.CashCode]))
        {
            CashCode = (String)ht[DualDataKeys.Core.Cash.CashCode];
            // The list is reloaded only when the id returned by the OnGetDPartId handler matches
            // the active part, ignoring case.
            if (fOnGetDPartId().Equals(base.ActiveDPartManager.ActiveDPartID, StringComparison.InvariantCultureIgnoreCase))
                LoadData();
        }
    }

    public String[] Keys
    {
        get
        {
            return new String[] { DualDataKeys.Core.Cash.CashCode };
        }
    }

    #endregion IDualDataProcess

    #region Props        

    public string CashCode
    {
        // Returns an empty string when no code has been stored.
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "CashCode", string.Empty); }
        set { ViewState["CashCode"] = value; }
    }

    public DateTime CashDate
    {
        // Falls back to today's date when nothing is stored, so an unset date follows the server
        // clock.
        get { return RCWEBCoreLib.GetValue<DateTime>(ViewState, "CashDate", DateTime.Now.Date); }
        set { ViewState["CashDate"] = value; }
    }

    #endregion Props
    private CashInfoRefreshEventArgs CreateCashInfoRefreshEventArgs()
    {
        return new CashInfoRefreshEventArgs(CashCode, CashDate);
    }        


    public event OnCashInfoRefreshHandler OnCashInfoRefresh
    {
        add
        {
            fOnCashInfoRefresh += value;
        }
        remove
        {
            fOnCashInfoRefresh -= value;
        }
    }

    public event OnGetDPartIdHandler OnGetDPartId
    {
        add
        {
            fOnGetDPartId += value;
        }
        remove
        {
            fOnGetDPartId -= value;
        }
    }
}
