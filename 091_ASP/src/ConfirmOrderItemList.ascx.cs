/*
 * Shows the items of one order in a read-only grid by loading the order master through
 * ActiveDataSource and pulling its item table out of it. DoFormCreate configures the data source
 * with a filter that can never match, so nothing loads until SetData supplies the three keys.
 * SetData clears that filter and navigates; ClearData puts it back. Each selected table has its
 * discounts rescaled, is passed to OnModifyDataTable subscribers and then goes to the grid, which
 * DoFormLoad sets up.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Dorlevel.WEB.UI;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UserControls;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.UIService;
using Dorlevel.POPS;
using Dorlevel.WEB.UI.Part;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.Core;

[BWFModule(1), BWFProgram(49)]
public partial class NUserControls_NPTemelSet_Invoice_Operations_Order_ConfirmOrderItemList : RCXGridUserControl<SipatraGridUI, SipatraPOPS>, IDataProcess
{
    public event OnModifyDataTableEvent OnModifyDataTable;
    new protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
    new protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// Runs before every data source call and fills fixed parameters; Hashtable.Add throws if one
    /// of these keys is already present.
    /// </summary>
    private void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        allParams.Add("MemberName", "");
        allParams.Add("ParentKey", null);
        allParams.Add("_Members", null);
    }

    /// <summary>
    /// Asks the data source to also load the UISIPATRA member, which is the item table that
    /// ActiveDataSource_OnSelectDataTable unpacks.
    /// </summary>
    private void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
    {
        memberList.Add("UISIPATRA");
    }

    protected bool IsProjectActive
    {
        get
        {
            // Convert.ToBoolean returns false for a missing (null) parameter and throws for text
            // other than "True" or "False".
            return System.Convert.ToBoolean((Page as RCBusinessPage).Parameters["Core.Project"]);
        }
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        this.PrepareDS();
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        this.PrepareGrid();
    }

    private void PrepareDS()
    {
        ActiveDataSource.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.Invoice.ORDER_EDM;
        ActiveDataSource.DALProcessorTypeName = Dorlevel.Catalog.Catalogs.BLL.Core.Invoice.ORDER_PROCESSOR;
        ActiveDataSource.CacheDuration = 30;
        // A condition that never matches keeps the source empty until SetData sets Filters to
        // null.
        ActiveDataSource.Filters = new SQLFalseCondition();
        // Each handler is removed before it is added, so a later call from SetData still leaves
        // exactly one subscription.
        ActiveDataSource.OnBeforeInvoke -= new OnBeforeInvoke(this.ActiveDataSource_OnBeforeInvoke);
        ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(this.ActiveDataSource_OnBeforeInvoke);
        ActiveDataSource.OnCollectActiveMembers -= new OnCollectActiveMembers(this.ActiveDataSource_OnCollectActiveMembers);
        ActiveDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(this.ActiveDataSource_OnCollectActiveMembers);
        ActiveDataSource.OnSelectDataTable -= new Dorlevel.WEB.UI.OnDoSelectDataTable(this.ActiveDataSource_OnSelectDataTable);
        ActiveDataSource.OnSelectDataTable += new Dorlevel.WEB.UI.OnDoSelectDataTable(this.ActiveDataSource_OnSelectDataTable);
    }

    private void PrepareGrid()
    {
        Grid.AllowExport = false;
        Grid.AllowFiltering = false;
        Grid.AllowPaging = false;
        // Copies the column list, so later changes to the grid's list do not touch
        // UIObject.GridColumns.
        Grid.GridColumnsPOPs = new List<NECOPOP>(UIObject.GridColumns);
        Grid.Height = System.Web.UI.WebControls.Unit.Empty;
    }

    protected override void DoActivationDataBind()
    {
    }

    private DataTable ActiveDataSource_OnSelectDataTable(DataTable datatable)
    {
        DataTable source;

        // The master TBLSIPAMAS table carries the items in the UISIPATRA column of its first row;
        // an empty master table, or any other table, is used as the item list itself.
        if (RCCoreLib.Assigned(datatable) && datatable.TableName == "TBLSIPAMAS" && datatable.Rows.Count > 0)
            source= (DataTable)datatable.Rows[0]["UISIPATRA"];
        else
            source = datatable;

        ModifyItemDisc1(source);
       
        // Subscribers change the same table instance that is returned, after the discounts are
        // rescaled.
        if (RCCoreLib.Assigned(OnModifyDataTable))
            OnModifyDataTable(source);
        return source;
    }

    protected void ModifyItemDisc1(DataTable itemDT)
    {
        if (RCCoreLib.Assigned(itemDT) && itemDT.Rows.Count > 0)
            foreach (DataRow dr in itemDT.Rows)
            {
                double STHAR_SATISK = System.Convert.ToDouble(dr["STHAR_SATISK"]);
                if (STHAR_SATISK <= 0.001)
                {
                    STHAR_SATISK *= 100000.0;
                    dr["STHAR_SATISK"] = STHAR_SATISK;
                }
            }
    }

    #region IDataProcess Members

    public void SetData(params object[] partData)
    {
        string STHAR_GCKOD = string.Empty;
        string firmaNo = string.Empty;
        string parsilNo = string.Empty;


        // Any data given must hold at least three non-null values, or indexing or ToString throws.
        // With no data, all three keys stay empty strings.
        if (partData.Length > 0)
        {
            STHAR_GCKOD = partData[0].ToString();
            firmaNo = partData[1].ToString();
            parsilNo = partData[2].ToString();
        }

        // Runs PrepareDS again so the handlers are attached even if SetData comes before
        // DoFormCreate. Its false filter is replaced on the next line.
        PrepareDS();
        
        ActiveDataSource.Filters = null;
        ActiveDataSource.Navigate(DBNavigation.New, new object[] { STHAR_GCKOD, firmaNo, parsilNo });
    }

    public void ClearData()
    {
        // Navigating with the false filter back in place loads nothing, so the grid empties.
        ActiveDataSource.Filters = new SQLFalseCondition();
        ActiveDataSource.Navigate(DBNavigation.New);
    }

    #endregion
}
