/*
 * Builds a print preview in panelPP that shows, for each order row in the active data source, a
 * read-only item-detail control and a summary-page control, followed by a horizontal rule.
 * DoActivationDataBind calls LoadUIData, which first runs prepareDS. prepareDS sets up the data
 * source through B2BWebHelper and attaches two handlers: one adds fixed invoke parameters and one
 * requests the UISIPATRA member. Each row's nested UISIPATRA table feeds the item detail, and the
 * row itself feeds the summary.
 */
using Dorlevel.WEB.UI;
using System;
using System.Collections.Generic;
using System.Data;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using System.Web.UI.WebControls;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using System.Collections;

[BWFModule(44)]
[BWFProgram(1)]
public partial class LorlatoPrintPreviewEx : RCDataSourceUserControl<OrderUI, OrderPOPS>, IB2BPrintPreview, IB2BLoadControl
{
    DataTable dtOrders = null;

    #region ParameterList

    SummaryPageParam fSummaryParams = null;
    /// <summary>
    /// Özet sayfası tasarım parametreleri.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
    [System.ComponentModel.NotifyParentProperty(true)]
    [Dorlevel.Core.DorlevelCategory]
    [System.ComponentModel.DefaultValue(null)]
    [System.Web.UI.PersistenceMode(System.Web.UI.PersistenceMode.InnerProperty)]
    public SummaryPageParam SummaryParams
    {
        get { return fSummaryParams; }
        set { fSummaryParams = value; }
    }

    MasterInfoParam fMasterInfoParams = null;
    /// <summary>
    /// Özet sayfası tasarım parametreleri.
    /// </summary>
    [System.ComponentModel.DefaultValue(null)]
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
    [Dorlevel.Core.DorlevelCategory]
    [System.ComponentModel.NotifyParentProperty(true)]
    [System.Web.UI.PersistenceMode(System.Web.UI.PersistenceMode.InnerProperty)]
    public MasterInfoParam MasterInfoParams
    {
        get
        {
            // When no value has been assigned, the getter creates and keeps a default that shows
            // customer code, order date and delivery date.
            if (Dorlevel.Core.RCCoreLib.NotAssigned(fMasterInfoParams))
            {
                fMasterInfoParams = new MasterInfoParam()
                {
                    ShowCustCode = true,
                    ShowOrderDate = true,
                    ShowDeliveryDate = true,
                };
            }

            return fMasterInfoParams;
        }
        // Assigning null stores a plain MasterInfoParam, and because the field is then assigned,
        // the getter's default with the three Show flags is not applied.
        set { fMasterInfoParams = Dorlevel.Core.RCCoreLib.Assigned(value) ? value : new MasterInfoParam(); }
    }

    ItemListParam fItemListParams = null;
    /// <summary>
    /// Özet sayfası tasarım parametreleri.
    /// </summary>
    [System.ComponentModel.DefaultValue(null)]
    [System.Web.UI.PersistenceMode(System.Web.UI.PersistenceMode.InnerProperty)]
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
    [System.ComponentModel.NotifyParentProperty(true)]
    [Dorlevel.Core.DorlevelCategory]
    public ItemListParam ItemListParams
    {
        get { return fItemListParams; }
        set { fItemListParams = value; }
    }

    #endregion

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        LoadUIData();

    }
    public void LoadUIData()
    {
        prepareDS();
        // Moves the data source to its first position before its DataTable is read. Every row of
        // that table is then rendered, not only the current one.
        ActiveDataSource.Navigate(Dorlevel.Database.DBNavigation.First);
        DataTable dt = ActiveDataSource.DataTable;
        DataTable dtSelectedRow = null;
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            dtSelectedRow = new DataTable();
            // Clone copies only the schema, and ImportRow adds a copy of row i, which gives a
            // one-row table whose Rows[0] is the current order.
            dtSelectedRow = dt.Clone();
            dtSelectedRow.ImportRow(dt.Rows[i]);


            Customization_Lorlato_B2B_LorlatoItemDetailEx i4 = LoadControl("~/Customization/Lorlato/B2B/LorlatoItemDetailEx.ascx") as Customization_Lorlato_B2B_LorlatoItemDetailEx;
            NUserControls_NPTemelSet_B2B_Order_B2BSummaryPage i3 = LoadControl("~/NUserControls/NPTemelSet/B2B/Order/B2BSummaryPage.ascx") as NUserControls_NPTemelSet_B2B_Order_B2BSummaryPage;



            // Without SummaryParams, the summary page keeps its own design parameters.
            if (SummaryParams != null)
                ((IB2BSummaryPage)i3).DesignParameters = SummaryParams;

            panelPP.Controls.Add(i4);
            panelPP.Controls.Add(i3);

            i4.ReadOnly = true;
            i4.ShowSubTotal = true;
            // The delivery date is shown only when the row's ACIKLAMA text equals INTERNET-URETIM
            // exactly. A DBNull converts to an empty string and hides it.
            i4.ShowDeliveryDate = Convert.ToString(dtSelectedRow.Rows[0]["ACIKLAMA"]) == "INTERNET-URETIM";
            // The as cast yields null when the UISIPATRA cell does not hold a DataTable.
            i4.LoadUIDataWithDataTable(dtSelectedRow.Rows[0]["UISIPATRA"] as DataTable);

            i3.LoadUIDataWithDataTable(dtSelectedRow);

            // Separates one order's pair of controls from the next.
            panelPP.Controls.Add(new Literal() { Text = "<hr/>" });
        }
    }


    private void prepareDS()
    {
        B2BWebHelper.PrepareDS(ActiveDataSource, (Page as IB2BContainer));

        ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
        ActiveDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);
    }

    private void ActiveDataSource_OnBeforeInvoke(Dorlevel.Database.DBNavigation dbNavigation, Hashtable allParams)
    {
        // Hashtable.Add throws if allParams already holds any of these keys.
        allParams.Add("MemberName", "");
        allParams.Add("ParentKey", null);
        allParams.Add("_Members", null);
    }

    private void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
    {
        // Requests the UISIPATRA member, the nested table that LoadUIData reads from each row.
        memberList.Add("UISIPATRA");
    }
}
