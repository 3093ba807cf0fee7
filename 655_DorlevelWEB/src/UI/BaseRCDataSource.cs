/*
 * Wraps ObjectDataSource so that select, insert, update and delete all call a single "Navigate"
 * method on a service object that subclasses create. Each call passes a navigation kind, a
 * serialized primary-key string, filters and sort orders as named parameters. Navigation state
 * lives in ViewState so it survives postbacks: current and last key strings, data state, filters,
 * orders and page size. Prepare fills SelectParameters, and Navigate also runs Select; the
 * Selected handler then passes the returned DataTable to DoSetDataToUI, which stores it and raises
 * OnModifyDataTable. GetNavigationDataTable reuses that path to fetch a table directly, and the
 * master subclass reads key values and a persistence guid back from a table's extended properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Data;
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Resource.Common;
using Dorlevel.Core.Serialization;

namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// Base data source; subclasses must supply the service type name and the service instance, or
    /// construction and selection fail with NotSupportedException.
    /// </summary>
    [ToolboxItem(false)]
    [Dorlevel.Core.RCDescAttribute(0, "Base RedCode data source class")]
    public class BaseRCDataSource : ObjectDataSource
    {
        /// <summary>
        /// Raises an error through RaiseErrByCondition when the hosting Page is not an
        /// RCBusinessPage; service creation and GetDataTableFromUI both depend on it for
        /// LogonDetail.
        /// </summary>
        protected RCBusinessPage RCPage
        {
            get
            {
                RCBusinessPage page = Page as RCBusinessPage;
                RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(page), this, typeof(RCException<RCDataSource>),
                    "Page must be sub class of RCBusinessPage for RCDataSource");
                return page;
            }
        }

        /// <summary>
        /// Serialized key string of the current row, sent as "pkValues" with every select and DML
        /// call.
        /// </summary>
        protected string fPKValues
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "PKValues"); }
            set { ViewState["PKValues"] = value; }
        }

        /// <summary>
        /// Key string used instead of fPKValues only for Current navigation, and only when it is
        /// assigned.
        /// </summary>
        protected string fPKValuesLast
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "PKValuesLast"); }
            set { ViewState["PKValuesLast"] = value; }
        }

        /// <summary>
        /// The setter compares against the old ViewState value before overwriting it, so
        /// OnStateChange fires only on a real change and receives the new state; the getter
        /// defaults to Normal.
        /// </summary>
        protected RCDataState fDataState
        {
            get { return RCWEBCoreLib.GetValue<RCDataState>(ViewState, "RCDataState", RCDataState.Normal); }
            set 
            {
                if (RCCoreLib.Assigned(fOnStateChange) && (fDataState != value))
                    fOnStateChange(value);
                ViewState["RCDataState"] = value;
            }
        }   

        /// <summary>
        /// Fills SelectParameters with AfterInitNavigation so a select that runs without an
        /// explicit Prepare still has every parameter Navigate expects.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            SetParameters(fAfterInitNavig, null, null);
        }

        protected virtual string BLLClassTypeName
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "BLLClassTypeName"); }
            set { ViewState["BLLClassTypeName"] = value; }
        }

        /// <summary>
        /// Rethrows any exception the select reported instead of letting ObjectDataSource continue;
        /// the return value is cast to DataTable, so the service's Navigate must return a DataTable
        /// or null.
        /// </summary>
        protected void DoDataSelection(
	        object sender,
	        ObjectDataSourceStatusEventArgs e
	        )
        {
            if (RCCoreLib.Assigned(e.Exception))
                throw e.Exception;

            DataTable dt = null;
            dt = (DataTable)e.ReturnValue;
            DoSetDataToUI(dt);
        }

        /// <summary>
        /// Stores the table so GetNavigationDataTable can return it after Select; OnModifyDataTable
        /// subscribers receive that same instance and may change it in place.
        /// </summary>
        protected virtual void DoSetDataToUI(DataTable dt)
        {
            fNavigationDataTable = dt;
            if (RCCoreLib.Assigned(fOnModifyDataTable))
                fOnModifyDataTable(fNavigationDataTable);
        }

        protected virtual InternalDataSourceService GetNewDataSourceService(RCBusinessPage rcPage, LogonDetail ld)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Called from the base constructor, so an override runs before the subclass constructor
        /// body and must not depend on fields that body sets.
        /// </summary>
        protected virtual string GetDataServiceTypeFullName()
        {
            throw new NotSupportedException();
        }

		// Methods
        public BaseRCDataSource()
		{
            // All four operations map to Navigate; the "dnt" parameter is what tells the service
            // which operation to perform.
            EnableViewState = true;
            TypeName = GetDataServiceTypeFullName();
            SelectMethod = "Navigate";
            UpdateMethod = SelectMethod;
            InsertMethod = SelectMethod;
            DeleteMethod = SelectMethod;
            EnableCaching = true;

            // Select results are cached for INTERNAL_SELECT_DATA_DURATION seconds from when they
            // were stored, not from last access.
            CacheDuration = INTERNAL_SELECT_DATA_DURATION;
            CacheExpirationPolicy = DataSourceCacheExpiry.Absolute;

            // Supplying the instance here means ObjectDataSource uses the service built with the
            // page's logon details rather than creating TypeName itself.
            ObjectCreating += new ObjectDataSourceObjectEventHandler(RCDSObjectCreate);
            Selected += new ObjectDataSourceStatusEventHandler(DoDataSelection);
            Updating += new ObjectDataSourceMethodEventHandler(RCDataSource_Updating);
            Inserting += new ObjectDataSourceMethodEventHandler(RCDataSource_Inserting);
            Deleting += new ObjectDataSourceMethodEventHandler(RCDataSource_Deleting);

            // Matches the DefaultValue of AfterInitNavigation, which OnInit uses.
            fAfterInitNavig = DBNavigation.First;
		}

        private void RCDSObjectCreate(object sender, ObjectDataSourceEventArgs e)
        {
            e.ObjectInstance = GetNewDataSourceService(RCPage, RCPage.LogonDetail);
        }

        /// <summary>
        /// Chooses the key string: Current navigation prefers fPKValuesLast when assigned; every
        /// other kind, and Current without a last value, uses fPKValues.
        /// </summary>
        private void SetParameters(DBNavigation navigationType, SQLFilter supplementFilters, SQLColumnSort[] supplementOrders)
        {
            if (navigationType.Equals(DBNavigation.Current) && RCCoreLib.Assigned(fPKValuesLast))
                SetParametersByValue(navigationType, fPKValuesLast, supplementFilters, supplementOrders);
            else
                SetParametersByValue(navigationType, fPKValues, supplementFilters, supplementOrders);
        }

        /// <summary>
        /// Rebuilds SelectParameters from scratch on each call and does nothing in design mode; the
        /// parameter names must match the parameters of the service's Navigate method, and
        /// "inputParams" is null for plain selects.
        /// </summary>
        private void SetParametersByValue(DBNavigation navigationType, string strPKValues, 
            SQLFilter supplementFilters, SQLColumnSort[] supplementOrders)
        {
            if (DesignMode)
                return;
            
            SelectParameters.Clear();
            SelectParameters.Add("inputParams", TypeCode.Object, null);
            SelectParameters.Add("dnt", navigationType.ToString());
            SelectParameters.Add("pkValues", strPKValues);

            // Hashing the control ID with the per-request id gives each data source on a page its
            // own value within a request.
            int webRequestUserIdNumber = (ID + "_" + RCWEBCoreLib.WebRequestUniqueId).GetHashCode();

            // For these modifying kinds, TickCount replaces the hash so the value changes between
            // calls; since cached selects are keyed by parameter values, this keeps such calls
            // from being answered from the cache.
            if (RCCoreLib.isInList(navigationType, DBNavigation.Update, DBNavigation.Delete, 
                DBNavigation.ApplyNFetchBack, DBNavigation.DeleteNFetchBack))
                webRequestUserIdNumber = Environment.TickCount;

            SelectParameters.Add("WebRequestUniqueId", webRequestUserIdNumber.ToString());

            // If only one of Filters and supplementFilters is set, it is used as is; if both are
            // set, they are ANDed with Filters first; if neither is set, an empty string is sent.
            SQLFilter cFilters = null;
            if (RCCoreLib.NotAssigned(Filters) && RCCoreLib.Assigned(supplementFilters))
                cFilters = supplementFilters;
            if (RCCoreLib.Assigned(Filters) && RCCoreLib.NotAssigned(supplementFilters))
                cFilters = Filters;
            if (RCCoreLib.Assigned(Filters) && RCCoreLib.Assigned(supplementFilters))
            {
                SQLAndGroup group = new SQLAndGroup();
                group.Filters.Add(Filters);
                group.Filters.Add(supplementFilters);
                cFilters = group;
            }
            
            SelectParameters.Add("filters", RCCoreLib.Assigned(cFilters) ? 
                RCSerialization.SerializeObject(cFilters) : string.Empty);

            // When both are set, supplementary orders come first, so they sort with higher
            // priority: Orders [A] with supplement [B] gives [B, A].
            SQLColumnSort[] cOrders = null;
            if (RCCoreLib.NotAssigned(Orders) && RCCoreLib.Assigned(supplementOrders))
                cOrders = supplementOrders;
            if (RCCoreLib.Assigned(Orders) && RCCoreLib.NotAssigned(supplementOrders))
                cOrders = Orders;
            if (RCCoreLib.Assigned(Orders) && RCCoreLib.Assigned(supplementOrders))
            {
                List<SQLColumnSort> ordersList = new List<SQLColumnSort>();
                ordersList.AddRange(supplementOrders);
                ordersList.AddRange(Orders);
                cOrders = ordersList.ToArray();
            }
            SelectParameters.Add("orders", RCCoreLib.Assigned(cOrders) ?
               RCSerialization.SerializeObject(cOrders) : string.Empty);
        }

        /// <summary>
        /// ObjectDataSource fills InputParameters with the bound field values; they are copied out
        /// before Clear, then bundled under "inputParams" next to the same named parameters a
        /// select uses, so one Navigate signature serves every operation.
        /// </summary>
        private void SetDMLParameters(IOrderedDictionary inputParams, DBNavigation navigation)
        {
            if (DesignMode)
                return;
            
            IOrderedDictionary newParams = null;
            // With no bound values, "inputParams" is passed as null rather than as an empty
            // dictionary.
            if (inputParams.Count > 0)
            {
                newParams = new OrderedDictionary(inputParams.Count);
                foreach(DictionaryEntry entry in inputParams)
                    newParams.Add(entry.Key, entry.Value);
            }
            inputParams.Clear();
            inputParams.Add("inputParams", newParams);

            // Unlike SetParametersByValue, the navigation is passed as the enum value, and filters
            // and orders are always empty for DML.
            inputParams.Add("dnt", navigation);
            inputParams.Add("pkValues", fPKValues);
            inputParams.Add("WebRequestUniqueId", RCWEBCoreLib.WebRequestUniqueId.ToString());
            inputParams.Add("filters", string.Empty);
            inputParams.Add("orders", string.Empty);
        }

        private void RCDataSource_Deleting(object sender, ObjectDataSourceMethodEventArgs e)
        {
            // The state is set before the parameters are built, so OnStateChange handlers run
            // before the service call.
            fDataState = RCDataState.Insert;
            SetDMLParameters(e.InputParameters, DBNavigation.Delete);
        }

        private void RCDataSource_Inserting(object sender, ObjectDataSourceMethodEventArgs e)
        {
            fDataState = RCDataState.Insert;
            // Insert is sent to the service as Update navigation; the data state set just above is
            // what distinguishes it.
            SetDMLParameters(e.InputParameters, DBNavigation.Update);
        }

        private void RCDataSource_Updating(object sender, ObjectDataSourceMethodEventArgs e)
        {
            fDataState = RCDataState.Update;
            SetDMLParameters(e.InputParameters, DBNavigation.Update);
        }

        /// <summary>
        /// Yields the array lazily for DALUtils.SerializePKValuesAsString.
        /// </summary>
        private IEnumerable GetPKValues(object[] pkValArray)
        {
            foreach (object val in pkValArray)
                yield return val;
        }

        /// <summary>
        /// Forwards the column/value table to OnGetPostDataTable subscribers, who may add to it;
        /// nothing happens without subscribers.
        /// </summary>
        internal void SetPostDataTableValues(Hashtable additionalColumnsAndValues)
        {
            if (RCCoreLib.Assigned(fOnGetPostDataTable))
                fOnGetPostDataTable(additionalColumnsAndValues);
        }

        private const DBNavigation FIRST_DATA_NVG = DBNavigation.First;
        private const int INTERNAL_SELECT_DATA_DURATION = 3; // in seconds
        private AfterInsertOpr fAfterInsertOpr = AfterInsertOpr.RefreshCurrent;
        private AfterUpdateOpr fAfterUpdateOpr = AfterUpdateOpr.RefreshCurrent;
        private AfterDeleteOpr fAfterDeleteOpr = AfterDeleteOpr.GotoNextRow;
        private DBNavigation fAfterInitNavig;
        private event OnGetPostDataTable fOnGetPostDataTable;
        private event OnStateChange fOnStateChange;
        protected DataTable fNavigationDataTable;

        /// <summary>
        /// True only while GetNavigationDataTable runs; exposed through DontSaveInformation.
        /// </summary>
        protected bool fDontSaveTableInformation;
        
        #region published properties

        /// <summary>
        /// Negative values raise an error; zero is accepted, and 1 is returned when nothing is
        /// stored.
        /// </summary>
        [DorlevelCategory]
        [Browsable(true), DefaultValue(1), Bindable(true)]
        public virtual int PageSize
        {
            get { return RCWEBCoreLib.GetValue<int>(ViewState, "PageSize", 1); }
            set 
            {
                RCCoreLib.RaiseErrByCondition(value < 0, this, typeof(RCException<BaseRCDataSource>),
                    "invalid value for datasource page size");
                ViewState["PageSize"] = value;
            }
        }

        [DorlevelCategory]
        [DefaultValue(AfterInsertOpr.RefreshCurrent), Browsable(true), Bindable(true)]
        public AfterInsertOpr AfterInsertOperation
        {
            get { return fAfterInsertOpr; }
            set { fAfterInsertOpr = value; }
        }

        [DorlevelCategory]
        [DefaultValue(AfterUpdateOpr.RefreshCurrent), Browsable(true), Bindable(true)]
        public AfterUpdateOpr AfterUpdateOperation
        {
            get { return fAfterUpdateOpr; }
            set { fAfterUpdateOpr = value; }
        }

        [DorlevelCategory]
        [DefaultValue(AfterDeleteOpr.GotoNextRow), Browsable(true), Bindable(true)]
        public AfterDeleteOpr AfterDeleteOperation
        {
            get { return fAfterDeleteOpr; }
            set { fAfterDeleteOpr = value; }
        }

        [DorlevelCategory]
        [DefaultValue(DBNavigation.First), Browsable(true), Bindable(true)]
        public DBNavigation AfterInitNavigation
        {
            get { return fAfterInitNavig; }
            // Setting it rebuilds SelectParameters at once, using whatever key strings are
            // current.
            set { fAfterInitNavig = value; SetParameters(value, null, null); }
        }

        [DorlevelCategory]
        [Browsable(true)]
        public event OnStateChange OnStateChange
        {
            add { fOnStateChange += value; }
            remove { fOnStateChange -= value; }
        }

        [DorlevelCategory]
        [Browsable(true)]
        public event OnGetPostDataTable OnGetPostDataTable
        {
            add { fOnGetPostDataTable += value; }
            remove { fOnGetPostDataTable -= value; }
        }
            
        #endregion

        [Browsable(false)]
        public RCDataState DataState
        {
            get { return fDataState; }
        }

        public bool DontSaveInformation
        {
            get { return fDontSaveTableInformation; }
        }

        /// <summary>
        /// Combined with the supplementary filters each time parameters are built; Orders below is
        /// handled the same way.
        /// </summary>
        [Browsable(false)]
        public SQLFilter Filters
        {
            get { return ViewState["filters"] as SQLFilter; }
            set { ViewState["filters"] = value; }
        }

        private OnModifyDataTableEvent fOnModifyDataTable;
        public event OnModifyDataTableEvent OnModifyDataTable
        {
            add { fOnModifyDataTable += value; }
            remove { fOnModifyDataTable -= value; }
        }

        [Browsable(false)]
        public SQLColumnSort[] Orders
        {
            get { return ViewState["orders"] as SQLColumnSort[]; }
            set { ViewState["orders"] = value; }
        }

        [Browsable(true)]
        [DefaultValue(""), Bindable(true)]
        [Description("RC Object Persistency guid")]
        [DorlevelCategory]
        public string ROPGuid
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "ROPGuid"); }
            set { ViewState["ROPGuid"] = value; }
        }

        public string PKValues
        {
            get { return fPKValues; }
            set { fPKValues = value; }
        }

        /// <summary>
        /// Prepare only sets parameters; the Navigate overloads call Prepare and then Select.
        /// </summary>
        public void Prepare(DBNavigation navigationType)
        {
            Prepare(navigationType, null, null);
        }

        public void Prepare(DBNavigation navigationType,
            SQLFilter supplementFilters, SQLColumnSort[] supplementOrders)
        {
            SetParameters(navigationType, supplementFilters, supplementOrders);
        }
        
        public void Prepare(DBNavigation navigationType, Object[] pkValues)
        {
            Prepare(navigationType, pkValues, null, null);
        }
        
        /// <summary>
        /// Serializes the given keys in place of the stored key strings, without changing
        /// fPKValues.
        /// </summary>
        public void Prepare(DBNavigation navigationType, Object[] pkValues,
            SQLFilter supplementFilters, SQLColumnSort[] supplementOrders)
        {
            SetParametersByValue(
                navigationType,
                DALUtils.SerializePKValuesAsString(GetPKValues(pkValues)),
                supplementFilters,
                supplementOrders
            );
        }

        public void Navigate(DBNavigation navigationType)
        {
            Navigate(navigationType, null, null);
        }

        public void Navigate(DBNavigation navigationType,
            SQLFilter supplementFilters, SQLColumnSort[] supplementOrders)
        {
            Prepare(navigationType, supplementFilters, supplementOrders);
            // Select raises Selected, and DoDataSelection stores the returned table in
            // fNavigationDataTable.
            Select();
        }

        public void Navigate(DBNavigation navigationType,  Object[] pkValues)
        {
            Navigate(navigationType, pkValues, null, null);
        }

        public void Navigate(DBNavigation navigationType, Object[] pkValues,
            SQLFilter supplementFilters, SQLColumnSort[] supplementOrders)
        {
            Prepare(navigationType, pkValues, supplementFilters, supplementOrders);
            Select();
        }

        public DataTable GetNavigationDataTable(DBNavigation navigationType)
        {
            return GetNavigationDataTable(navigationType, null);
        }

        /// <summary>
        /// The table is cleared first, so a select that never reaches DoSetDataToUI returns null
        /// rather than an earlier table; the finally block resets the flag even when Navigate
        /// throws.
        /// </summary>
        public DataTable GetNavigationDataTable(DBNavigation navigationType, object[] pkValues)
        {
            fNavigationDataTable = null;
            fDontSaveTableInformation = true;
            try
            {
                // A null key array navigates from the stored key strings; any array, including an
                // empty one, is serialized in their place.
                if(RCCoreLib.NotAssigned(pkValues))
                    Navigate(navigationType);
                else
                    Navigate(navigationType, pkValues);
                return fNavigationDataTable;
            }
            finally
            {
                fDontSaveTableInformation = false;
            }
        }

        public DataTable GetDataTableFromUI()
        {
            // Builds a fresh service and passes it the current key string.
            return GetNewDataSourceService(RCPage, RCPage.LogonDetail).GetDataTableFromUI(PKValues);
        }

        public void SetDataTableToUI(DataTable dt)
        {
            // A null table raises an error before the stored table or any subscriber is touched.
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(dt), this, typeof(RCException<BaseRCDataSource>), 
                TextResource.CantBeNull("SetDataTableToUI.dt"));
            DoSetDataToUI(dt);
        }

    }

    /// <summary>
    /// Adds restoring of navigation state from a DataTable's extended properties.
    /// </summary>
    [ToolboxItem(false)]
    [Dorlevel.Core.RCDescAttribute(0, "Master RedCode data source class")]
    public class MasterRCDataSource : BaseRCDataSource
    {
        /// <summary>
        /// Sets the data state from the table, then copies the key strings and ROPGuid from
        /// extended properties; missing properties reset each value to an empty string so older
        /// ViewState values do not carry over. It always returns true.
        /// </summary>
        protected bool PrepareDataTableParams(DataTable dt)
        {
            fDataState = DALUtils.GetDataState(dt);

            object objPKValues = null;
            object objPKValuesLast = null;
            object objROPGuid = null;

            objPKValues = dt.ExtendedProperties["__$RCDMPKVALUES__"];
            objPKValuesLast = dt.ExtendedProperties["__$RCDMPKVALUESLAST__"];
            objROPGuid = dt.ExtendedProperties["_DSROPGUID"];

            if (RCCoreLib.Assigned(objPKValues))
                fPKValues = objPKValues.ToString();
            else
                fPKValues = "";

            if (RCCoreLib.Assigned(objPKValuesLast))
                fPKValuesLast = objPKValuesLast.ToString();
            else
                fPKValuesLast = "";

            if (RCCoreLib.Assigned(objROPGuid))
                ROPGuid = objROPGuid.ToString();
            else
                ROPGuid = "";

            return true;
        }
    }

}
