/*
 * Defines the contracts that B2B order page controls implement. Most controls build on
 * IB2BLoadControl and IB2BSaveControl, so a host can load or save each one's UI data the same way.
 * IB2BContainer is the order host, which controls hook for save, prepare, add and delete events.
 * Item add, search and result contracts pass item codes, filters and sort arrays between controls.
 * IControlParam exposes a param list that can be declared in markup. Chart and informing contracts
 * describe display settings.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.DAL.Core.B2B.Informing;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.Part;
using Infragistics.UltraChart.Shared.Styles;
using Dorlevel.WEB.WebForms.Core.RQ.Common;

namespace Dorlevel.WEB.WebForms.Core.B2B.Common
{
    public interface IB2BAddBulkItem
    {
        event OnAfterAddBulkItemEvent OnAfterAddBulkItem;
    }

    /// <summary>
    /// AddItem takes an item code; the before-add handler returns a bool, and the after-add handler
    /// receives the item's event arguments.
    /// </summary>
    public interface IB2BAddItem
    {
        void AddItem(string itemCode);
        event OnAfterAddItemEvent OnAfterAddItemEvent;
        event OnBeforeAddItemEvent OnBeforeAddItemEvent;
    }

    /// <summary>
    /// Combines saving, loading, loose data input and item adding, so one quantity-entry control
    /// can be driven by each of those callers.
    /// </summary>
    public interface IB2BAddItemByQuantity : IB2BSaveControl, IB2BLoadControl, IDataProcess, IB2BAddItem
    {
        AddItemByQuantityParam DesignParams { get; set; }
        event OnQuantityValueChangeEvent OnQuantityValueChange;
    }

    /// <summary>
    /// Its methods act on the order: PrepareOrder, Save, SaveAsTemplate with a description, and
    /// ClearOrder. ActiveDocumentId, BusinessKey and CustomerCode identify the current document.
    /// </summary>
    public interface IB2BContainer
    {
        event OnBeforePersistentSave OnBeforePersistentSave;
        event OnAfterPersistentSave OnAfterPersistentSave;
        event OnPrepareOrder OnPrepareOrder;
        event OnAfterAddItemEvent OnAfterAddItem;
        event OnAfterDeleteItemEvent OnAfterDeleteItem;
        void PrepareOrder();
        void Save();
        void SaveAsTemplate(string Description);
        void ClearOrder();
        string GetFxName(byte fxType);
        string ActiveDocumentId { get; }
        string BusinessKey { get; }
        string CustomerCode { get; set; }
        string ProductDetailPagePath { get; }
        /// <summary>
        /// Gives the document type both as an InvoiceUseType and as a single char.
        /// </summary>
        InvoiceUseType GetDocumentType();
        char GetDocumentTypeAsChar();
    }

    /// <summary>
    /// The event hands handlers a NECODALRoot, the same base type the type parameter is constrained
    /// to.
    /// </summary>
    public interface IB2BDALControl<gtDal> where gtDal : NECODALRoot
    {
        event OnB2BDALControlEvent OnB2BDALControl;
    }

    /// <summary>
    /// Declares a customer through params, and can ask the host for a new customer code through a
    /// handler that returns a string.
    /// </summary>
    public interface IB2BDeliveryCust : IControlParam<DataParam>, IB2BLoadControl, IB2BSaveControl
    {
        event OnAfterSelectCustomerEvent OnAfterSelectCustomer;
        event OnGetNewCustomerCodeEvent OnGetNewCustomerCode;
    }

    /// <summary>
    /// Builds on the shopping cart, so an edit control also has the item count and the delete and
    /// quantity events.
    /// </summary>
    public interface IB2BEditItemDetail : IB2BShoppingCart, IB2BSaveControl, IB2BLoadControl
    {
        EditItemDetailParam EditItemParams { get; set; }
    }

    public interface IB2BItemList : IB2BLoadControl
    {
        ItemListParam DesignParameters { get; set; }
        event OnColumnSizeEvent OnColumnSize;
    }

    public interface IB2BLoadControl
    {
        void LoadUIData();
    }

    public interface IB2BMasterInfo : IB2BSaveControl, IB2BLoadControl
    {
        MasterInfoParam DesignParameters { get; set; }
    }

    public interface IB2BOrderListControl
    {
        event OnListControl OnListControl;
    }

    public interface IB2BOrderSearchControl
    {
        event OnSearchControlEvent OnSearchControl;
    }

    public interface IB2BOrderStatus
    {
        void DoGetOrderStatus();
    }

    public interface IB2BPaymentDate : IB2BSaveControl, IB2BLoadControl
    {
    }

    public interface IB2BPrintPreview : IB2BLoadControl
    {
        SummaryPageParam SummaryParams { get; set; }
        MasterInfoParam MasterInfoParams { get; set; }
        ItemListParam ItemListParams { get; set; }
    }

    /// <summary>
    /// The save half of the load/save pair; OnDefaultData is typed by the OnGetPostDataTable
    /// delegate.
    /// </summary>
    public interface IB2BSaveControl
    {
        void SaveUIData();
        event OnGetPostDataTable OnDefaultData;
    }

    /// <summary>
    /// DoControlOnAddingItem returns a bool for the item being added; the quantity handler returns
    /// a double.
    /// </summary>
    public interface IB2BShoppingCart : IB2BSaveControl, IB2BLoadControl
    {
        int ItemCount { get; }
        event OnAfterDeleteItemEvent OnAfterDeleteItem;
        event OnQuantityValueChangeEvent OnQuantityValueChange;
        bool DoControlOnAddingItem(ItemEventArgs melsarel);
    }

    public interface IB2BSummaryPage : IB2BLoadControl
    {
        SummaryPageParam DesignParameters { get; set; }
    }

    public interface IB2BValidation
    {
        event OnB2BValidationEvent OnB2BValidation;
    }

    /// <summary>
    /// Format strings, titles and legend settings shape the chart; its data comes from
    /// OnGetReportDataTable, which returns a DataTable for a chart name.
    /// </summary>
    public interface IChartControl
    {
        ChartType ChartType { get; set; }
        string ChartName { get; set; }
        string XAxisLabelsFormat { get; set; }
        string YAxisLabelsFormat { get; set; }
        string ToolTipFormatString { get; set; }
        bool LegendVisible { get; set; }
        string TitleBottomText { get; set; }
        string TitleTopText { get; set; }
        string TitleRightText { get; set; }
        string TitleLeftText { get; set; }
        string LegendFormat { get; set; }
        bool ZeroAligned { get; set; }
        string HeaderLabel { get; set; }
        bool DataValueVisible { get; set; }
        void AddLabelHashTable(object key, object value);
        event OnGetReportDataTable OnGetReportDataTable;
    }

    /// <summary>
    /// InnerProperty persistence with Content serialization lets param entries be written as child
    /// elements inside the control's markup tag; each entry must derive from BaseParam.
    /// </summary>
    public interface IControlParam<gtParam> where gtParam : BaseParam
    {
        [NotifyParentProperty(true)]
        [DorlevelCategory]
        [DefaultValue(null)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        List<gtParam> Params { get; set; }
    }

    public interface ICustomerInfo : IControlParam<DataParam>, IB2BLoadControl
    {
        string CustomerCode { get; set; }
    }

    /// <summary>
    /// Describes a job-based informing display: which job, how messages show, how often it updates,
    /// the data, a record cap and whether groups start collapsed.
    /// </summary>
    public interface IInformingControl
    {
        int JobId { get; set; }
        string JobDesc { get; set; }
        MessageType MessageType { get; set; }
        DisplayType DisplayType { get; set; }
        string Result { get; set; }
        UpdateMode UpdateMode { get; set; }
        int IntervalTime { get; set; }
        DataTable Data { get; set; }
        int MaxRecCount { get; set; }
        bool CollapseAllAtStart { get; set; }
    }

    /// <summary>
    /// Joins a param list, loose data input and image and table display settings; OnDataParamList
    /// hands the params out to a handler.
    /// </summary>
    public interface IInnerItemDetail : IControlParam<DataParam>, IDataProcess, IPartOfInnerItemDetail
    {
        event OnDataParamListEvent OnDataParamList;
    }

    /// <summary>
    /// Adds sort parameters, which are persisted in markup the same way as the search params.
    /// </summary>
    public interface IItemSearch : IControlParam<SearchParam>, IB2BOrderSearchControl
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DefaultValue(null)]
        [DorlevelCategory]
        [NotifyParentProperty(true)]
        List<SortParam> SortParams { get; set; }
    }

    /// <summary>
    /// A results grid is both a search target and an item adder, so a row can feed AddItem.
    /// </summary>
    public interface IItemSearchResultsGrid : IControlParam<DataParam>, ISearchResults, IB2BAddItem
    {
        event OnColumnSizeEvent OnColumnSize;
    }

    public interface IPartOfInnerItemDetail
    {
        ItemImageSize ImageSize { get; set; }
        Unit TableWidth { get; set; }
        bool ShowImage { get; set; }
    }

    /// <summary>
    /// DoSearchControl takes a filter and a sort array; OnModifyDataTable is raised with the
    /// OnModifyDataTableEvent delegate.
    /// </summary>
    public interface ISearchResults
    {
        void DoSearchControl(SQLFilter sqlFilter, SQLColumnSort[] sqlSort);
        event OnModifyDataTableEvent OnModifyDataTable;
    }
}
