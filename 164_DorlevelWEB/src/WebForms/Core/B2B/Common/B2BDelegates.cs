/*
 * Declares the callback types that B2B controls and pages use to talk to each other. Most return
 * nothing. A few return values: the before-add check returns a bool, the quantity change returns a
 * double, the new customer code returns a string, and the report returns a DataTable chosen by
 * chart name.
 */
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB.WebForms.Core.RQ.Common;

namespace Dorlevel.WEB.WebForms.Core.B2B.Common
{
    public delegate void OnAfterAddBulkItemEvent();
    public delegate void OnAfterAddItemEvent(ItemEventArgs melsarel);
    public delegate void OnAfterDataBoundEvent(GridViewRowCollection rows);
    public delegate void OnAfterDeleteItemEvent();
    public delegate void OnAfterPersistentSave(PersistedDocEventArgs pdea);
    public delegate void OnAfterSelectCustomerEvent();
    public delegate void OnB2BDALControlEvent(NECODALRoot dalRoot);
    public delegate void OnB2BValidationEvent(Control controls);
    /// <summary>
    /// Returns a bool to the raiser, unlike the after-add event, which returns nothing.
    /// </summary>
    public delegate bool OnBeforeAddItemEvent(ItemEventArgs melsarel);
    public delegate void OnBeforePersistentSave();
    public delegate void OnCustomerCodeChangedEvent(string customerCode);
    public delegate void OnDataParamListEvent(DataParamListEventArgs dplea);
    public delegate string OnGetNewCustomerCodeEvent();
    public delegate DataTable OnGetReportDataTable(string chartName);
    public delegate void OnListControl(string CodeId);
    public delegate void OnModifyDataRowsEvent(DataRow[] rows);
    public delegate void OnPrepareOrder();
    /// <summary>
    /// Takes the item code and quantity and returns a double to the raiser.
    /// </summary>
    public delegate double OnQuantityValueChangeEvent(string itemCode, double quantity);
    /// <summary>
    /// Its signature matches ISearchResults.DoSearchControl, so that method can be attached
    /// directly as a handler.
    /// </summary>
    public delegate void OnSearchControlEvent(SQLFilter sqlFilter, SQLColumnSort[] sqlSort);
}
