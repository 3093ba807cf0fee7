/*
 * Defines the design-time parameter objects and the contracts shared by the request-order page
 * controls. The parameter classes keep flags and field names behind plain properties.
 * Component-model and persistence attributes let a page designer set them, and the list-valued
 * ones are saved as nested elements in the control's markup. The interfaces pair LoadUIData and
 * SaveUIData with events, and the delegates at the end give those events their signatures. A
 * hosting page can then load, save and react to item, search, customer and validation events
 * through these contracts alone.
 */
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.Web.UI;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Grid;
namespace Dorlevel.WEB.WebForms.Core.RQ.Common
{
    #region RQ2.0 Classes and Eenums

    /// <summary>
    /// Visibility switches for the summary rows plus a style object. Every switch except
    /// ShowGrossTotalVat starts true, matching its DefaultValue attribute, so the designer leaves
    /// unchanged switches out of the markup.
    /// </summary>
    public class SummaryPageParam
    {
        private bool fShowVat = true;
        private bool fShowDiscount = true;
        private bool fShowTotal = true;
        private bool fShowSubTotal = true;
        private bool fShowDue = true;
        private bool fShowZeroValues = true;
        private bool fShowGrossTotal = true;
        /// <summary>
        /// The only summary switch that starts false, in line with its DefaultValue(false).
        /// </summary>
        private bool fShowGrossTotalVat;
        private SummaryPageStyleParam fStyle;
        public SummaryPageParam()
        {
            // The style is built here with a 300-pixel table and a caption column at half its
            // width, so a new instance has a non-null Style until a caller assigns null.
            fStyle = new SummaryPageStyleParam()
            {
                TableWidth = Unit.Pixel(300),
                CaptionWidth = Unit.Percentage(50)
            };
        }
        
        /// <summary>
        /// Inner property with content serialization: the designer writes the style's own
        /// properties as a nested element instead of replacing the object.
        /// </summary>
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [NotifyParentProperty(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), DefaultValue(null), DorlevelCategory]
        public SummaryPageStyleParam Style
        {
            get { return fStyle; }
            set { fStyle = value; }
        }

        [DefaultValue(true), Browsable(true)]
        public bool ShowZeroValues
        {
            get { return fShowZeroValues; }
            set { fShowZeroValues = value; }
        }

        [Browsable(true), DefaultValue(true)]
        public bool ShowDue
        {
            get { return fShowDue; }
            set { fShowDue = value; }
        }

        [Browsable(true), DefaultValue(true)]
        public bool ShowTotal
        {
            get { return fShowTotal; }
            set { fShowTotal = value; }
        }
        
        [Browsable(true), DefaultValue(true)]
        public bool ShowSubTotal
        {
            get { return fShowSubTotal; }
            set { fShowSubTotal = value; }
        }

        [Browsable(true), DefaultValue(true)]
        public bool ShowVat
        {
            get { return fShowVat; }
            set { fShowVat = value; }
        }

        [Browsable(true), DefaultValue(true)]
        public bool ShowDiscount
        {
            get { return fShowDiscount; }
            set { fShowDiscount = value; }
        }

        [Browsable(true), DefaultValue(true)]
        public bool ShowGrossTotal
        {
            get { return fShowGrossTotal; }
            set { fShowGrossTotal = value; }
        }

        [Browsable(true), DefaultValue(false)]
        public bool ShowGrossTotalVat
        {
            get { return fShowGrossTotalVat; }
            set { fShowGrossTotalVat = value; }
        }
    }
    /// <summary>
    /// Switches for which header fields the master-info control offers, plus ReadOnly; every field
    /// starts false, matching its DefaultValue(false).
    /// </summary>
    public class MasterInfoParam
    {
        private bool fShowDocumentNumber;
        private bool fShowSpecCode1;
        private bool fShowSpecCode2;
        private bool fShowProjectCode;
        private bool fShowCustCode;
        private bool fShowDelCurAcc;
        private bool fShowOrderDate;
        private bool fShowDeliveryDate;
        private bool fReadOnly;

        [Browsable(true), DefaultValue(false)]
        public bool ReadOnly
        {
            get { return fReadOnly; }
            set { fReadOnly = value; }
        }
        [Browsable(true), DefaultValue(false)]
        public bool ShowDocumentNumber
        {
            get { return fShowDocumentNumber; }
            set { fShowDocumentNumber = value; }
        }
        [Browsable(true), DefaultValue(false)]
        public bool ShowSpecCode1
        {
            get { return fShowSpecCode1; }
            set { fShowSpecCode1 = value; }
        }
        [Browsable(true), DefaultValue(false)]
        public bool ShowSpecCode2
        {
            get { return fShowSpecCode2; }
            set { fShowSpecCode2 = value; }
        }
        [Browsable(true), DefaultValue(false)]
        public bool ShowProjectCode
        {
            get { return fShowProjectCode; }
            set { fShowProjectCode = value; }
        }
        [Browsable(true), DefaultValue(false)]
        public bool ShowDelCurAcc
        {
            get { return fShowDelCurAcc; }
            set { fShowDelCurAcc = value; }
        }
        [Browsable(true), DefaultValue(false)]
        public bool ShowCustCode
        {
            get { return fShowCustCode; }
            set { fShowCustCode = value; }
        }
        [Browsable(true), DefaultValue(false)]
        public bool ShowOrderDate
        {
            get { return fShowOrderDate; }
            set { fShowOrderDate = value; }
        }
        [Browsable(true), DefaultValue(false)]
        public bool ShowDeliveryDate
        {
            get { return fShowDeliveryDate; }
            set { fShowDeliveryDate = value; }
        }


        
    }
    /// <summary>
    /// Grid settings for an item list: paging off and a width of 800 by default, plus the parameter
    /// list that IControlParam&lt;DataParam&gt; requires.
    /// </summary>
    public class ItemListParam : IControlParam<DataParam>
    {
        private bool fAllowPaging;
        [Browsable(true), DefaultValue(false)]
        public bool AllowPaging
        {
            get { return fAllowPaging; }
            set { fAllowPaging = value; }
        }
        /// <summary>
        /// A plain int with no unit. The DefaultValue attribute must stay equal to this
        /// initializer, or the designer writes the value into markup even when nobody changed it.
        /// </summary>
        private int fGridWidth = 800;
        [Browsable(true), DefaultValue(800)]
        public int GridWidth
        {
            get { return fGridWidth; }
            set { fGridWidth = value; }
        }

        private List<DataParam> fParams;

        /// <summary>
        /// The list is created here so Params is not null on a new instance and designer items can
        /// be added to it. Assigning null through the setter drops that guarantee.
        /// </summary>
        public ItemListParam()
        {
            fParams = new List<DataParam>();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), DisplayName("GridParams")
        , NotifyParentProperty(true), DorlevelCategory, DefaultValue(null), PersistenceMode(PersistenceMode.InnerProperty)]
        public List<DataParam> Params
        {
            get { return fParams; }
            set { fParams = value; }
        }
    }
    /// <summary>
    /// Grid parameters plus four column names, standard and custom, for cost and cost type, each an
    /// empty string until set.
    /// </summary>
    public class AddItemByQuantityParam : IControlParam<DataParam>
    {
        private List<DataParam> fParams;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), DisplayName("GridParams")
        , DorlevelCategory, DefaultValue(null), PersistenceMode(PersistenceMode.InnerProperty), NotifyParentProperty(true)]
        public List<DataParam> Params
        {
            get { return fParams; }
            set { fParams = value; }
        }

        /// <summary>
        /// Empty strings rather than null, so these properties equal their DefaultValue("") and
        /// stay out of markup until set.
        /// </summary>
        private string fCostField = "";
        private string fCostTypeField = "";

        private string fCustomCostField = "";
        private string fCustomCostTypeField = "";
        public AddItemByQuantityParam()
        {
            fParams = new List<DataParam>();
        }

        [Browsable(true), DefaultValue("")]
        public string CostField
        {
            get { return fCostField; }
            set { fCostField = value; }
        }
        [Browsable(true), DefaultValue("")]
        public string CostTypeField
        {
            get { return fCostTypeField; }
            set { fCostTypeField = value; }
        }
        [Browsable(true), DefaultValue("")]
        public string CustomCostField
        {
            get { return fCustomCostField; }
            set { fCustomCostField = value; }
        }
        [Browsable(true), DefaultValue("")]
        public string CustomCostTypeField
        {
            get { return fCustomCostTypeField; }
            set { fCustomCostTypeField = value; }
        }

    }
    /// <summary>
    /// Base for the search and sort parameters: a single data field name added to BaseParam.
    /// </summary>
    public class SearchBaseParam : BaseParam
    {
        
        /// <summary>
        /// Chains to the one-argument constructor with an empty name, so DataField starts as an
        /// empty string, not null.
        /// </summary>
        public SearchBaseParam()
            : this("")
        {
            
        }
        private string fDataField = "";
        public SearchBaseParam(string datafield)
        {
            fDataField = datafield;
        }
        [Browsable(true), DorlevelCategory, NotifyParentProperty(true), DefaultValue("")]
        public string DataField
        {
            get { return fDataField; }
            set { fDataField = value; }
        }
    }
    /// <summary>
    /// Adds a caption and a look-up switch to a searched field; the parameterless constructor gives
    /// an empty caption and look-up off.
    /// </summary>
    public class SearchParam : SearchBaseParam
    {

        public SearchParam()
            : this("", false, "")
        {

        }
        private string fCaption = "";        
        private bool fShowLookUp;
        /// <summary>
        /// Argument order is field, look-up, caption. The field goes to the base constructor before
        /// the other two values are stored.
        /// </summary>
        public SearchParam(string datafield, bool lookup, string caption)
            : base(datafield)
        {
            fShowLookUp = lookup;
            fCaption = caption;
        }
        [Browsable(true), NotifyParentProperty(true), DorlevelCategory, DefaultValue("")]
        public string Caption
        {
            get { return fCaption; }
            set { fCaption = value; }
        }
        [Browsable(true), DorlevelCategory, NotifyParentProperty(true), DefaultValue(false)]
        public virtual bool ShowLookUp
        {
            get { return fShowLookUp; }
            set { fShowLookUp = value; }
        }
    }
    /// <summary>
    /// Pairs a field name with an SQLSortType value.
    /// </summary>
    public class SortParam : SearchBaseParam
    {
        /// <summary>
        /// default(SQLSortType) is the enum's zero value, the same value the DefaultValue attribute
        /// names, so an unset sort type is not written to markup.
        /// </summary>
        public SortParam() : this("", default(SQLSortType))
        {
            
        }
        private SQLSortType fSortType;
        public SortParam(string dataField, SQLSortType sortType)
            : base(dataField)
        {
            fSortType = sortType;
        }
        [Browsable(true), NotifyParentProperty(true), DorlevelCategory, DefaultValue(default(SQLSortType))]
        public SQLSortType SortType
        {
            get { return fSortType; }
            set { fSortType = value; }
        }

    }
    /// <summary>
    /// A search field that also carries query text and text and value field names.
    /// </summary>
    public class OptionalSearchParam : SearchParam
    {
        public OptionalSearchParam()
            : this("", "", "", "", "")
        {

        }
        private string fSQLQuery = "";
        private string fTextField = "";
        private string fValueField = "";
       
        /// <summary>
        /// Argument order differs from SearchParam: caption first, then data field, then the three
        /// query strings. Look-up is always passed to the base as false.
        /// </summary>
        public OptionalSearchParam(string caption, string dataField,
            string sqlQuery, string textField, string valueField)
            : base(dataField, false, caption)
        {
            fSQLQuery = sqlQuery;
            fTextField = textField;
            fValueField = valueField;

        }
        [Browsable(true), NotifyParentProperty(true), DorlevelCategory, DefaultValue("")]
        public string SQLQuery
        {
            get { return fSQLQuery; }
            set { fSQLQuery = value; }
        }
        [Browsable(true), NotifyParentProperty(true), DorlevelCategory, DefaultValue("")]
        public string TextField
        {
            get { return fTextField; }
            set { fTextField = value; }
        }
        [Browsable(true), NotifyParentProperty(true), DorlevelCategory, DefaultValue("")]
        public string ValueField
        {
            get { return fValueField; }
            set { fValueField = value; }
        }
        /// <summary>
        /// Overrides only to change designer attributes. Browsable(false) hides it from the
        /// property grid, but get and set still reach the base field, so code can still switch it
        /// on.
        /// </summary>
        [Browsable(false), NotifyParentProperty(false), DorlevelCategory, DefaultValue(false)]
        public override bool ShowLookUp
        {
            get { return base.ShowLookUp; }
            set { base.ShowLookUp = value; }
        }
    }
    #endregion
    #region INTERFACES
    /// <summary>
    /// Contract for objects that carry a parameter list. gtParam must derive from BaseParam, and
    /// both DataParam and SearchParam satisfy that, since classes here implement the interface with
    /// each of them.
    /// </summary>
    public interface IControlParam<gtParam> where gtParam : BaseParam
    {
        /// <summary>
        /// Attributes on an interface property do not pass to the implementing property, so
        /// implementers such as ItemListParam and AddItemByQuantityParam repeat them on their own
        /// Params to get the same designer behaviour.
        /// </summary>
        [DorlevelCategory()]
        [PersistenceMode(PersistenceMode.InnerProperty), DefaultValue(null), NotifyParentProperty(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        List<gtParam> Params { get; set; }
    }
    /// <summary>
    /// Loading entry point; eight of the control contracts below extend it.
    /// </summary>
    public interface IRQLoadControl
    {
        void LoadUIData();
    }
    /// <summary>
    /// Saving counterpart. IRQMasterInfo, IRQAddItemByQuantity, IRQShoppingCart and IRQDeliveryCust
    /// extend both this and IRQLoadControl.
    /// </summary>
    public interface IRQSaveControl
    {
        void SaveUIData();
        event OnGetPostDataTable OnDefaultData;
    }    
    public interface IRQSummaryPage : IRQLoadControl
    {
        SummaryPageParam DesignParameters { get; set; }
    }
    public interface IRQMasterInfo : IRQSaveControl, IRQLoadControl
    {
        MasterInfoParam DesignParameters { get; set; }
    }
    public interface IRQItemList : IRQLoadControl
    {
        event OnColumnSizeEvent OnColumnSize;
        ItemListParam DesignParameters { get; set; }
    }
    /// <summary>
    /// Takes the same three parameter types that the summary, master-info and item-list controls
    /// expose as DesignParameters, so one preview is set up like those three.
    /// </summary>
    public interface IRQPrintPreview : IRQLoadControl
    {
        SummaryPageParam SummaryParams { get; set; }
        MasterInfoParam MasterInfoParams { get; set; }
        ItemListParam ItemListParams { get; set; }
    }
    /// <summary>
    /// Combines loading, saving, IDataProcess and IRQAddItem. Its parameter property is named
    /// DesignParams, not DesignParameters as on the other controls.
    /// </summary>
    public interface IRQAddItemByQuantity: IRQSaveControl, IRQLoadControl, IDataProcess, IRQAddItem
    {
        AddItemByQuantityParam DesignParams { get; set; }
    }
    public interface IRQOrderSearchControl
    {
        event OnSearchControlEvent OnSearchControl;
    }

    public interface ICustomerInfo : IControlParam<DataParam>, IRQLoadControl
    {        
        string CustomerCode { get; set; }
    }

    public interface IRQValidation
    {
        event OnRQValidationEvent OnRQValidation;
    }

    /// <summary>
    /// Combines a DataParam list, the display settings from IPartOfInnerItemDetail and IDataProcess
    /// with an event carrying DataParamListEventArgs.
    /// </summary>
    public interface IInnerItemDetail : IControlParam<DataParam>, IDataProcess,
        IPartOfInnerItemDetail 
    {        
      event OnDataParamListEvent OnDataParamList;
    }

    /// <summary>
    /// Display settings kept apart from the parameter list; ImageSize uses the ItemImageSize enum
    /// declared beside RQConsts.
    /// </summary>
    public interface IPartOfInnerItemDetail
    { 
     ItemImageSize ImageSize { get; set; }
     Unit TableWidth { get; set; }
     bool ShowImage { get; set; }

    }
    /// <summary>
    /// Search fields arrive as SearchParam items in Params and sort columns in SortParams.
    /// OnSearchControl raises a filter and a sort array with the same shape as
    /// ISearchResults.DoSearchControl, so a handler can pass them straight to a results control.
    /// </summary>
    public interface IItemSearch : IControlParam<SearchParam>, IRQOrderSearchControl
    {
        /// <summary>
        /// Repeats the inner-property and content-serialization attributes so SortParams persists
        /// as a nested list like Params.
        /// </summary>
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true), DorlevelCategory, DefaultValue(null)]
        List<SortParam> SortParams { get; set; }
    }
    /// <summary>
    /// A results grid that takes searches through ISearchResults, adds items through IRQAddItem and
    /// raises a column-size event.
    /// </summary>
    public interface IItemSearchResultsGrid : IControlParam<DataParam>, ISearchResults, IRQAddItem
    {
        event OnColumnSizeEvent OnColumnSize;
    }

    /// <summary>
    /// OnBeforeAddItemEvent returns bool and the after event returns nothing. With several handlers
    /// attached, a plain invocation yields only the last handler's result.
    /// </summary>
    public interface IRQAddItem
    {
        void AddItem(string itemCode);
        event OnBeforeAddItemEvent OnBeforeAddItemEvent;
        event OnAfterAddItemEvent OnAfterAddItemEvent;

    }
    public interface ISearchResults
    {
        void DoSearchControl(SQLFilter sqlFilter,
                             SQLColumnSort[] sqlSort);
        event OnModifyDataTableEvent OnModifyDataTable;
    }
    public interface IRQShoppingCart : IRQSaveControl, IRQLoadControl
    {
        event OnAfterDeleteItemEvent OnAfterDeleteItem;
        /// <summary>
        /// Same signature as OnBeforeAddItemEvent, bool from ItemEventArgs, so this method can be
        /// attached as a handler for that event.
        /// </summary>
        bool DoControlOnAddingItem(ItemEventArgs melsarel);
        int ItemCount { get; }
    }
    public interface IRQDeliveryCust : IRQLoadControl, IRQSaveControl, IControlParam<DataParam>
    {        
        event OnAfterSelectCustomerEvent OnAfterSelectCustomer;
    }

    /// <summary>
    /// The event hands over the DAL object typed as NECODALRoot; gtDal only limits which types an
    /// implementer may name.
    /// </summary>
    public interface IRQDALControl<gtDal> where gtDal : NECODALRoot
    {
        event OnRQDALControlEvent OnRQDALControl;
    }
    #endregion
    #region DELEGATES
    public delegate void OnRQDALControlEvent(NECODALRoot dalRoot);
    public delegate void OnDataParamListEvent(DataParamListEventArgs dplea);
    public delegate void OnSearchControlEvent(SQLFilter sqlFilter,
            SQLColumnSort[] sqlSort);
    public delegate void OnRQValidationEvent(Control controls);    
    public delegate void OnPrepareOrder();
    public delegate bool OnBeforeAddItemEvent(ItemEventArgs melsarel);
    public delegate void OnAfterAddItemEvent(ItemEventArgs melsarel);
    public delegate void OnAfterDeleteItemEvent();
    public delegate void OnAfterSelectCustomerEvent();
    #endregion
}
