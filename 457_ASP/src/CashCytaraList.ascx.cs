/*
 * Lists cash accounts as a grid of cash info child controls, columnCount per table row. LoadData
 * fetches cash records with balances for a date and binds them to rpCash. For each bound item,
 * rpCash_ItemDataBound copies that row into a one-row table for the child, forwards the three show
 * events and writes a cell or row break. DoFormLoad attaches the same handlers to the items the
 * repeater holds. OnInit must hook ItemDataBound before LoadData binds.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;

using Dorlevel.WEB.WebForms.Core.Cash;

using Dorlevel.Core;
using Dorlevel.UIService.Core.Cash;
using Dorlevel.POPS.Core.Cash;

[BWFCommonProgramAttribute()]
[BWFModuleAttribute(6)]
public class NUserControls_NPTemelSet_Cash_CashCytaraList : RCBusinessUserControl
{
    protected LanguageBagExtender RcLangBag;
    protected Repeater rpCash;

    /// <summary>
    /// Info controls per table row; with 1, every item closes its row.
    /// </summary>
    private int columnCount = 3;

    private int fItemCounter = 0;
    /// <summary>
    /// Handler chains kept by the event accessors below; they are passed on to each child control
    /// rather than raised here.
    /// </summary>
    private OnShowCashDefinitionHandler fOnShowCashDefinition = null;
    private OnShowCashTransactionsHandler fOnShowCashTransactions = null;
    private OnShowCashFinalStateHandler fOnShowCashFinalState = null;
    //Sayfadaki ana datatable
    private DataTable dtCashList;
    //Sayfadaki access methodlarý
    public event OnShowCashDefinitionHandler OnShowCashDefinition
    {
        add { fOnShowCashDefinition += value; }
        remove { fOnShowCashDefinition -= value; }
    }
    public event OnShowCashTransactionsHandler OnShowCashTransactions
    {
        add { fOnShowCashTransactions += value; }
        remove { fOnShowCashTransactions -= value; }
    }
    public event OnShowCashFinalStateHandler OnShowCashFinalState
    {
        add { fOnShowCashFinalState += value; }
        remove { fOnShowCashFinalState -= value; }
    }
    
    #region base properties overrides

    protected global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected global::ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    #endregion
    
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        this.rpCash.ItemDataBound += new RepeaterItemEventHandler(rpCash_ItemDataBound);
    }
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Handlers aren't kept with items the repeater rebuilds on a later request, so each item's
        // ucInfo gets the three chains attached again.
        foreach (RepeaterItem Ct in this.rpCash.Items)
        {
            NUserControls_NPTemelSet_Cash_CashInfo lChild = Ct.FindControl("ucInfo") as NUserControls_NPTemelSet_Cash_CashInfo;
            lChild.OnShowCashDefinition += fOnShowCashDefinition;
            lChild.OnShowCashTransactions += fOnShowCashTransactions;
            lChild.OnShowCashFinalState += fOnShowCashFinalState;
        }
    }
    
    private void rpCash_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Header and footer items carry no data row.
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            // Clone copies the columns but no rows, giving this item's child a table with the
            // list's schema.
            DataTable lTable = dtCashList.Clone();
            //Gelen data genel liste deki satýr
            if (RCCoreLib.Assigned(((DataRowView)e.Item.DataItem).Row))
                lTable.ImportRow(((DataRowView)e.Item.DataItem).Row);
            // With no row imported, the item keeps an empty info control and an empty break.
            if (lTable.Rows.Count > 0)
            {
                NUserControls_NPTemelSet_Cash_CashInfo lChild = e.Item.FindControl("ucInfo") as NUserControls_NPTemelSet_Cash_CashInfo;
                lChild.OnShowCashDefinition += fOnShowCashDefinition;
                lChild.OnShowCashTransactions += fOnShowCashTransactions;
                lChild.OnShowCashFinalState += fOnShowCashFinalState;
                lChild.CashCode = RCControlHelper.GetDCStringValue(lTable.Rows[0], "KSMAS_KOD");
                ((BaseRCDataSource)((RCDataSourceUserControl<KasaMasExEkrUI, KasaMasGridPOPS>)lChild).ActiveDataSource).SetDataTableToUI(lTable);
                lChild.ApplyPOPs();
                // With columnCount 3, the 3rd, 6th and 9th items close the row; the 4th gives 4 %
                // 3 = 1, so it only opens the next cell.
                this.fItemCounter++;
                if (columnCount == 1 || fItemCounter % columnCount == 0)
                    ((Literal)e.Item.FindControl("ltrlBreak")).Text = @"</td></tr><tr><td valign='top'>";
                else
                    ((Literal)e.Item.FindControl("ltrlBreak")).Text = @"</td><td valign='top'>";
            }
        }
    }   

    public void LoadData(DateTime CurrentDate)
    {
        // Kept in dtCashList because ItemDataBound clones it; it must be set before DataBind
        // raises that event for each row.
        dtCashList = (DataTable)InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Cash.KASAMASEKRDM, "GetCashListWithBalanceInfo", CurrentDate);
        rpCash.DataSource = dtCashList;
        rpCash.DataBind();
    }
    public int CashCount
    {
        // Repeater.Items holds only data items, so this is zero before binding or restore.
        get { return rpCash.Items.Count; }
    }
}
