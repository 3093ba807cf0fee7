/*
 * Shows in a read-only grid the item rows nested inside a header record, which is looked up by
 * three key values. DoFormCreate calls PrepareDS, which sets the data source type, the processor,
 * the cache and the handlers, with a false filter in place until keys arrive. DoFormLoad turns off
 * export, filtering and paging on the grid. SetData swaps in an AND filter on FTIRSIP, FATIRS_NO
 * and CARI_KODU and binds the grid. The select handler then pulls out the nested item table,
 * rescales small STHAR_SATISK values and passes the table to OnModifyDataTable subscribers.
 * ClearData puts the false filter back.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.UIService.Core;
using Dorlevel.UIService;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.WEB.UI.Grid;
using RCGridUserControl = Dorlevel.WEB.UserControls.Common.RCGridUserControl<Dorlevel.UIService.Core.RQ.TEKLIFTRAGridUI,Dorlevel.POPS.Core.RQ.TEKLIFTRAPOPS>;

[Dorlevel.WEB.UI.BWFProgram(1)]
[Dorlevel.WEB.UI.BWFModule(44)]
public class AlrizaQuo2OrderItemList : RCGridUserControl, Dorlevel.WEB.UI.Part.IDataProcess
{
    /// <summary>
    /// Multicast delegate behind the OnModifyDataTable event, invoked with the final item table on
    /// each select.
    /// </summary>
    private OnModifyDataTableEvent fOnModifyDataTable;
    
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    private void ActiveDataSource_OnBeforeInvoke(Dorlevel.Database.DBNavigation dbNavigation, System.Collections.Hashtable allParams)
    {
        // Runs before every data source call and adds these three keys to its parameters, so a key
        // that is already present would make Hashtable.Add throw.
        allParams.Add("MemberName", "");
        allParams.Add("ParentKey", null);
        allParams.Add("_Members", null);
    }

    private void ActiveDataSource_OnCollectActiveMembers(System.Collections.Generic.List<string> memberList)
    {
        // Asks the data source to load the UITEKLIFTRA member, which the select handler later
        // reads as a nested table.
        memberList.Add("UITEKLIFTRA");
    }

    protected bool IsProjectActive
    {
        get
        {
            // Reads the Core.Project parameter of the hosting RCBusinessPage; the cast yields
            // null, and the access throws, if the page is of another type.
            return Convert.ToBoolean((Page as Dorlevel.WEB.UI.RCBusinessPage).Parameters["Core.Project"]);
        }
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        PrepareDS();
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        PrepareGrid();
    }
    
    private void PrepareDS()
    {
        ActiveDataSource.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.RQ.TEKLIFMAS_EDM;
        ActiveDataSource.DALProcessorTypeName = Dorlevel.Catalog.Catalogs.BLL.Core.RQ.RQ_PROCESSOR;
        ActiveDataSource.CacheDuration = 30;
        // Starts from a false condition so nothing is loaded before SetData supplies keys.
        ActiveDataSource.Filters = new Dorlevel.Database.SQLQuery.SQLFalseCondition();
        
        // Each handler is removed before it is added, so calling PrepareDS again from SetData
        // leaves one subscription, not two.
        ActiveDataSource.OnBeforeInvoke -= new Dorlevel.WEB.UI.OnBeforeInvoke(this.ActiveDataSource_OnBeforeInvoke);
        ActiveDataSource.OnBeforeInvoke += new Dorlevel.WEB.UI.OnBeforeInvoke(this.ActiveDataSource_OnBeforeInvoke);
        ActiveDataSource.OnCollectActiveMembers -= new Dorlevel.WEB.UI.OnCollectActiveMembers(this.ActiveDataSource_OnCollectActiveMembers);
        ActiveDataSource.OnCollectActiveMembers += new Dorlevel.WEB.UI.OnCollectActiveMembers(this.ActiveDataSource_OnCollectActiveMembers);
        ActiveDataSource.OnSelectDataTable -= new Dorlevel.WEB.UI.OnDoSelectDataTable(this.ActiveDataSource_OnSelectDataTable);
        ActiveDataSource.OnSelectDataTable += new Dorlevel.WEB.UI.OnDoSelectDataTable(this.ActiveDataSource_OnSelectDataTable);
    }

    private void PrepareGrid()
    {
        Grid.AllowExport = false;
        Grid.ShowAsHTMLTable = false;
        Grid.AllowFiltering = false;
        Grid.AllowPaging = false;
        // Hands the grid its own list, copied from the UI object's column definitions.
        Grid.GridColumnsPOPs = new List<NECOPOP>(UIObject.GridColumns);
    }

    /// <summary>
    /// Left empty; the grid is bound from SetData.
    /// </summary>
    protected override void DoActivationDataBind()
    {
    }
    
    /// <summary>
    /// When the source returns the quote header table, the line items come from the nested table in
    /// the first row's UITEKLIFTRA column; an empty header table is returned as is.
    /// </summary>
    private DataTable ActiveDataSource_OnSelectDataTable(DataTable datatable)
    {
        DataTable resultDT;
        if (RCCoreLib.Assigned(datatable) && (datatable.TableName == "TBLTEKLIFMAS") && (datatable.Rows.Count > 0))
        {
            resultDT = ((System.Data.DataTable)(datatable.Rows[0]["UITEKLIFTRA"]));
        }
        else
            resultDT = datatable;
		// Runs on both branches, so a non-header table or an empty header table also goes through
		// the rescaling.
		ModifyItemDisc1(resultDT);
		if (RCCoreLib.Assigned(fOnModifyDataTable))
            fOnModifyDataTable(resultDT);
        return resultDT;
    }
	
	protected void ModifyItemDisc1(DataTable itemDT)
    {	double x;
        // A null or empty table is skipped.
        if(RCCoreLib.Assigned(itemDT) && (itemDT.Rows.Count > 0))
            foreach(DataRow r in itemDT.Rows)
            {
				x= Convert.ToDouble(r["STHAR_SATISK"]);
				
                // Values at or below 0.001, including zero and negatives, are scaled by 100000, so
                // 0.0005 becomes 50, zero stays zero and -1 becomes -100000; larger values are
                // left as they are.
                if(x<=0.001)
                {
					x=x*100000;
                   r["STHAR_SATISK"]=x;
                }
            }
    }
    
    
    public event OnModifyDataTableEvent OnModifyDataTable
    {
        add
        {
            // Combine and Remove keep the backing delegate null once the last handler is gone, so
            // the Assigned check before invoking skips it.
            fOnModifyDataTable = ((OnModifyDataTableEvent)(System.Delegate.Combine(fOnModifyDataTable, value)));
        }
        remove
        {
            fOnModifyDataTable = ((OnModifyDataTableEvent)(System.Delegate.Remove(fOnModifyDataTable, value)));
        }
    }
    
    public void SetData(params object[] partData)
    {
		string ftirsip="";
		string fatirs_no="";
		string cari_kodu="";
		// The keys are read by position: document type, document number, then account code.
		if (partData.Length > 0)
		{
			ftirsip = partData[0].ToString();
			fatirs_no = partData[1].ToString();
			cari_kodu = partData[2].ToString();				
		}
        // Rewires the data source first, so SetData works even if it runs before the form-create
        // step.
        PrepareDS();
        ActiveDataSource.Filters = null;
        SQLAndGroup cardFilters = new SQLAndGroup();
        cardFilters.Filters.Add(new SQLCondition("FTIRSIP", Dorlevel.Database.SQLQuery.SQLOperator.Equal, ftirsip));
        cardFilters.Filters.Add(new SQLCondition("FATIRS_NO", Dorlevel.Database.SQLQuery.SQLOperator.Equal, fatirs_no));
        cardFilters.Filters.Add(new SQLCondition("CARI_KODU", Dorlevel.Database.SQLQuery.SQLOperator.Equal, cari_kodu));
		ActiveDataSource.Filters = cardFilters;
        Grid.DataBind();
    }
    
    public void ClearData()
    {
        ActiveDataSource.Filters = new Dorlevel.Database.SQLQuery.SQLFalseCondition();
        // After the false filter is restored, navigating to New refreshes the source with no rows
        // loaded.
        ActiveDataSource.Navigate(DBNavigation.New);
    }
}
