/*
 * Shows a data set of information tables as nested lists, with one outer item per table and one
 * inner row per key/value pair. DoFormLoad fetches the data set from the UI object, keeps its
 * caption for the outer header and binds the outer list. Each outer item binds its own inner list,
 * whose handler fills that list's header and Key/Value labels. The two caption fields carry
 * captions from the outer binding into the inner handler.
 */
using System;
using System.Data;
using System.Linq;
using Dorlevel.UIService.Common;

using Dorlevel.WEB.UI;
using Dorlevel.Core.UI;

[BWFCommonProgramAttribute]
[BWFCommonModuleAttribute]
public partial class NPCommon_ProgInformation : RCUIBusinessPage<ProgramInformationUI, NoNECOPOPS>
{
    protected System.Web.UI.WebControls.DataList OuterList;

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // The caption is kept in a field because the outer header is filled later, during
        // DataBind, by OuterList_ItemDataBound.
        DataSet fData = this.UIObject.GetInformationTables();
        fDataSetCaption = fData.ExtendedProperties["Caption"] as string;
        // Cast turns the untyped table collection into DataTable items, so each outer item's
        // DataItem is cast straight back to DataTable.
        OuterList.DataSource = fData.Tables.Cast<DataTable>();
        OuterList.DataBind();
    }


    protected void OuterList_ItemDataBound(object sender, System.Web.UI.WebControls.DataListItemEventArgs e)
    {
        System.Web.UI.WebControls.DataList fDataList;
        DataTable fDataTable;
        switch (e.Item.ItemType)
        {
            case System.Web.UI.WebControls.ListItemType.Header:
                (e.Item.FindControl("OuterListHeader") as System.Web.UI.WebControls.Label).Text = this.fDataSetCaption;
                break;
            case System.Web.UI.WebControls.ListItemType.Item:
                fDataTable = e.Item.DataItem as DataTable;
                // Set before the inner DataBind, because that bind runs the inner header handler
                // at once, and the header reads this field; the next table overwrites it.
                fCurrDataTableCaption = fDataTable.ExtendedProperties["Caption"] as string;
                fDataList = e.Item.FindControl("InnerList") as System.Web.UI.WebControls.DataList;
                // Attached before binding, since a handler added after DataBind would miss every
                // row and leave the labels empty.
                fDataList.ItemDataBound += new System.Web.UI.WebControls.DataListItemEventHandler(fDataList_ItemDataBound); ;
                fDataList.DataSource = fDataTable;
                fDataList.DataBind();
                break;
            case System.Web.UI.WebControls.ListItemType.AlternatingItem:
                fDataTable = e.Item.DataItem as DataTable;
                fCurrDataTableCaption = fDataTable.ExtendedProperties["Caption"] as string;
                fDataList = e.Item.FindControl("InnerList") as System.Web.UI.WebControls.DataList;
                fDataList.ItemDataBound += new System.Web.UI.WebControls.DataListItemEventHandler(fDataList_ItemDataBound); ;
                fDataList.DataSource = fDataTable;
                fDataList.DataBind();
                break;
        }
    }


    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }


    private string fDataSetCaption;
    /// <summary>
    /// Holds only the caption of the table currently being bound into an inner list.
    /// </summary>
    private string fCurrDataTableCaption;



    private void fDataList_ItemDataBound(object sender, System.Web.UI.WebControls.DataListItemEventArgs e)
    {
        DataRowView fDataRow;
        switch (e.Item.ItemType)
        {
            case System.Web.UI.WebControls.ListItemType.Header:
                (e.Item.FindControl("InnerListHeader") as System.Web.UI.WebControls.Label).Text = this.fCurrDataTableCaption;
                break;
            case System.Web.UI.WebControls.ListItemType.Item:
                // Rows bound from a DataTable arrive as DataRowView; "as string" gives null for a
                // Key or Value that is not a string, such as DBNull.
                fDataRow = e.Item.DataItem as DataRowView;
                (e.Item.FindControl("Key") as System.Web.UI.WebControls.Label).Text = fDataRow.Row["Key"] as string;
                (e.Item.FindControl("Value") as System.Web.UI.WebControls.Label).Text = fDataRow.Row["Value"] as string;
                break;
            case System.Web.UI.WebControls.ListItemType.AlternatingItem:
                fDataRow = e.Item.DataItem as DataRowView;
                (e.Item.FindControl("Key") as System.Web.UI.WebControls.Label).Text = fDataRow.Row["Key"] as string;
                (e.Item.FindControl("Value") as System.Web.UI.WebControls.Label).Text = fDataRow.Row["Value"] as string;
                break;
        }
    }
}
