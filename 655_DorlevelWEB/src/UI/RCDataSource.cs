/*
 * A web data source control that runs record navigation, inserts, updates and deletes by sending a
 * parameter Hashtable to a business service over WCF and getting a DataTable back. The nested
 * InternalSimpleDataSourceService builds that Hashtable from the control's ViewState-backed
 * settings, the requested DBNavigation and, for writes, a post table read from the page, then
 * calls InvokeBLL. Page code can hook the round trip: cancel it before the call, edit the
 * parameters, and replace or select the returned table. It can also react when a table is pushed
 * to the UI. The last table received is cached and serves as the column metadata source.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using System.Web.UI;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using System.ComponentModel;
using Dorlevel.Database;
using System.Resources;
using Dorlevel.Resource.Common;
using System.Collections.Specialized;
using Dorlevel.WCF;
using Dorlevel.Core.Serialization;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL;

namespace Dorlevel.WEB.UI
{
    [ToolboxData("<{0}:SimpleRCDataSource runat=server></{0}:SimpleRCDataSource>")]
    [RCDescAttribute(0, "Simple RedCode data source class")]
    [ToolboxItem(true)]
    public sealed class RCDataSource : MasterRCDataSource, IBindingSupportRCDS
    {
        private OnDataChange fOnDataChange;
        private OnDataChange fOnAfterDataChange;
        private DataTable fLastDataTable = null;

        private OnCollectActiveMembers fOnCollectActiveMembers;
        private OnBeforeInvoke fOnBeforeInvoke;
        private OnBeforeNavigate fOnBeforeNavigate;
        private OnAfterNavigate fOnAfterNavigate;
        private OnCollectCustomMembersEvent fOnCollectCustomMembers;
        private OnChangeDataTableEvent fOnChangeDataTable;
        private OnDoSelectDataTable fOnSelectDataTable;

        /// <summary>
        /// Returns null when no handler is attached, which keeps _DSACTIVEMEMBERS out of the
        /// request; with a handler, the list it fills is sent even if empty.
        /// </summary>
        private String[] GetActiveMembers()
        {
            if (RCCoreLib.NotAssigned(fOnCollectActiveMembers))
                return null;

            List<string> memberList = new List<string>();
            fOnCollectActiveMembers(memberList);

            return memberList.ToArray();
        }

        /// <summary>
        /// The table is cached before the fDontSaveTableInformation check, so the DataTable
        /// property reflects it even when the events are skipped. A non-null table that fails
        /// PrepareDataTableParams also suppresses both events. A null table skips that check, and
        /// the events fire with null.
        /// </summary>
        protected override void DoSetDataToUI(DataTable dt)
        {
            base.DoSetDataToUI(dt);
            fLastDataTable = dt;

            if (fDontSaveTableInformation)
                return;

            if (RCCoreLib.Assigned(fLastDataTable))
            {
                if (!PrepareDataTableParams(fLastDataTable))
                    return;             
            }

            if (RCCoreLib.Assigned(fOnDataChange))
                fOnDataChange(DataState, fLastDataTable);

            if (RCCoreLib.Assigned(fOnAfterDataChange))
                fOnAfterDataChange(DataState, fLastDataTable);      
        }

        /// <summary>
        /// Supplies the nested service as this control's navigation worker, and its type name for
        /// the base class.
        /// </summary>
        protected override InternalDataSourceService GetNewDataSourceService(RCBusinessPage rcPage, LogonDetail ld)
        {
            return new InternalSimpleDataSourceService(ld, rcPage, this);
        }

        protected override string GetDataServiceTypeFullName()
        {
            return typeof(InternalSimpleDataSourceService).FullName;
        }

        [Description("Data manager class type name")]
        [DorlevelCategory()]
        [Bindable(true), Browsable(true), DefaultValue("")]
        public String DMTypeName
        {
            // Stored through the inherited BLLClassTypeName; InternalNavigate raises an error when
            // it is unassigned.
            get { return BLLClassTypeName; }
            set { BLLClassTypeName = value; }
        }

        [Bindable(true), Browsable(true), DefaultValue("")]
        [DorlevelCategory()]
        [Description("Data manager class type name for insert, update and delete operation")]
        public String IUDDMTypeName
        {
            // Sent as _DSIUPDMTN only when assigned.
            get { return RCWEBCoreLib.GetValue<String>(ViewState, "IUDDMTypeName"); }
            set { ViewState["IUDDMTypeName"] = value; }
        }

        [Description("DAL processor class type name")]
        [DorlevelCategory()]
        [Bindable(true), Browsable(true), DefaultValue("")]
        public String DALProcessorTypeName
        {
            // The ViewState key differs from the property name. Assigning a value also marks the
            // request as extended, which is what lets a SetData call carry a RowState entry.
            get { return RCWEBCoreLib.GetValue<String>(ViewState, "DALPClassTypeName"); }
            set { ViewState["DALPClassTypeName"] = value; }
        }

        [Description("DAL processor business key")]
        [DorlevelCategory()]
        [Bindable(true), Browsable(true), DefaultValue("")]
        public String ROPBusinessKey
        {
            // Always sent, as an empty string when unset.
            get { return RCWEBCoreLib.GetValue<String>(ViewState, "ROPBusinessKey"); }
            set { ViewState["ROPBusinessKey"] = value; }
        }


        [Description("ROP cache duration in seconds")]
        [DorlevelCategory()]
        [Bindable(true), Browsable(true), DefaultValue(0)]
        public int ROPCacheDuration
        {
            // Sent only when greater than zero and no ROPGuid is set, so the default 0 sends
            // nothing.
            get { return RCWEBCoreLib.GetValue<int>(ViewState, "ROPCacheDuration"); }
            set { ViewState["ROPCacheDuration"] = value; }
        }

        [Browsable(true)]
        [DorlevelCategory()]
        public event OnDataChange OnDataChange
        {
            // Events are backed by private delegate fields rather than field-like events, so the
            // nested service can invoke them directly.
            add { fOnDataChange += value; }
            remove { fOnDataChange -= value; }
        }

        [DorlevelCategory()]
        [Browsable(true)]
        public event OnDataChange OnAfterDataChange
        {
            add { fOnAfterDataChange += value; }
            remove { fOnAfterDataChange -= value; }
        }
        
        public event OnChangeDataTableEvent OnChangeDataTable
        {
            add { fOnChangeDataTable += value; }
            remove { fOnChangeDataTable -= value; }
        }

        [Browsable(false)]
        public DataColumn[] DataColumns
        {
            get
            {
                // Copies the columns into a new array. Reading it goes through the DataTable
                // getter, so it may trigger a metadata fetch from the service.
                List<DataColumn> cols = new List<DataColumn>(DataTable.Columns.Count);
                foreach (DataColumn item in DataTable.Columns)
                {
                    cols.Add(item);
                }

                return cols.ToArray();
            }
        }

        public event OnDoSelectDataTable OnSelectDataTable
        {
            add { fOnSelectDataTable += value; }
            remove { fOnSelectDataTable -= value; }
        }

        [Browsable(false)]
        public DataTable DataTable
        {
            get
            {
                // Lazily calls GetMetaDataTable for DMTypeName, after letting
                // OnCollectCustomMembers add parameters. The result is cached in fLastDataTable,
                // which DoSetDataToUI also overwrites. A result that is not a DataTable leaves the
                // cache null, so the call repeats on the next read.
                if (RCCoreLib.NotAssigned(fLastDataTable))
                {
                    Hashtable allParams = InternalSimpleDataSourceService.GetAllParams(this.RCPage.LogonDetail, true, DMTypeName);
                    InternalSimpleDataSourceService.AddMethodInformation(allParams, "GetMetaDataTable");

                    if (RCCoreLib.Assigned(fOnCollectCustomMembers))
                        fOnCollectCustomMembers(allParams);

                    fLastDataTable = ChannelFactoryCache.WebFormWCFManager.Channel.InvokeBLL(allParams) as DataTable;
                }

                return fLastDataTable;
            }
        }

        [DorlevelCategory()]
        [Description("Collecting active datatable member(DAL)")]
        public event OnCollectActiveMembers OnCollectActiveMembers
        {
            add { fOnCollectActiveMembers += value; }
            remove { fOnCollectActiveMembers -= value; }
        }

        [Description("Before invoke operation")]
        [DorlevelCategory()]
        public event OnBeforeInvoke OnBeforeInvoke
        {
            add { fOnBeforeInvoke += value; }
            remove { fOnBeforeInvoke -= value; }
        }

        [DorlevelCategory()]
        [Description("Before navigate")]
        public event OnBeforeNavigate OnBeforeNavigate
        {
            add { fOnBeforeNavigate += value; }
            remove { fOnBeforeNavigate -= value; }
        }

        [Description("After navigate")]
        [DorlevelCategory()]
        public event OnAfterNavigate OnAfterNavigate
        {
            add { fOnAfterNavigate += value; }
            remove { fOnAfterNavigate -= value; }
        }

        [Description("Collecting custom form members")]
        [DorlevelCategory()]
        public event OnCollectCustomMembersEvent OnCollectCustomMembers
        {
            add { fOnCollectCustomMembers += value; }
            remove { fOnCollectCustomMembers -= value; }
        }

        #region inner classses
        public class InternalSimpleDataSourceService : InternalDataSourceService
        {
            internal static Hashtable GetAllParams(LogonDetail ld, bool passAllParams, String dsTypeName)
            {
                // Every request starts from these keys, with the server-side manager class fixed
                // and the control's own type name in _DSDMTYPENAME. The extra flag is added only
                // when passAllParams is true.
                Hashtable h = new Hashtable();
                h["_DONTUSECLIENTDBSESSION"] = true;
                h["_USEASSTATICCLASS"] = true;
                h["_BLLCLASSNAME"] = "Dorlevel.Implementation.SimpleDataSourceManager, BLLService";
                h["_LOGONDETAIL"] = ld;
                h["_DSDMTYPENAME"] = dsTypeName;

                if (passAllParams)
                    h["_PASSALLKEYSTOMETHOD"] = true;

                return h;
            }

            internal static void AddMethodInformation(Hashtable allParams, String methodName, params object[] methodParams)
            {
                // Overwrites any earlier method name and argument array, so the last call wins.
                // InternalNavigate later reads the stored array back by index.
                allParams["_METHODNAME"] = methodName;
                allParams["_METHODPARAMVALUES"] = methodParams;
            }

            private RCDataSource RCDataSource
            {
                get { return fBaseRCDataSource as RCDataSource; }
            }

            private int RecordPageSize
            {
                get { return RCDataSource.PageSize; }
            }

            private void AddRowStateParamForExtended(Hashtable allParams, RowState extendedRowState)
            {
                // Uses Add, so a second call on the same Hashtable throws ArgumentException; each
                // switch branch calls it at most once.
                allParams.Add("RowState", extendedRowState);
            }

            protected override Object InternalNavigate(System.Collections.Specialized.IOrderedDictionary inputParams, DBNavigation dnt,
                String pkValues, String filters, String orders)
            {
                // The order of steps is fixed: validate, build parameters, choose the remote
                // method from dnt, then OnBeforeNavigate (may cancel), active members,
                // OnBeforeInvoke (may edit), the call, OnChangeDataTable, OnAfterNavigate, and
                // last OnSelectDataTable.
                RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(RCDataSource.DMTypeName),
                        RCDataSource, typeof(RCException<RCDataSource>),
                        TextResource.CantBeNull("RCDataSource.DMTypeName"));

                RCServiceFactory<Dorlevel.WCF.WFDMService.IPageBLLManager> factory = ChannelFactoryCache.WebFormWCFManager;
                Hashtable allParams = GetAllParams(fLogonDetail, true, RCDataSource.DMTypeName);
                // The owning control's PageSize goes with every request.
                allParams["_DSRECORDSIZE"] = RecordPageSize;
                //condition kontrol eder... her tipten veri kaynağı için geçerlidir
                allParams["_DS_AUTO_EOF_BOF_CONTROL"] = true;

                if (RCCoreLib.Assigned(this.RCDataSource.IUDDMTypeName))
                    allParams["_DSIUPDMTN"] = this.RCDataSource.IUDDMTypeName;

                // Filters and sorts arrive as serialized strings. One that deserializes to another
                // type is stored as null by the as cast.
                if (RCCoreLib.Assigned(filters))
                    allParams["_DSACTIVEFILTER"] = RCSerialization.DeSerializeObject(this, filters) as SQLFilter;

                if (RCCoreLib.Assigned(orders))
                    allParams["_DSACTIVESORT"] = RCSerialization.DeSerializeObject(this, orders) as SQLColumnSort[];

                bool extendedParamsAssigned = false;
                if (RCCoreLib.Assigned(this.RCDataSource.DALProcessorTypeName))
                {
                    extendedParamsAssigned = true;
                    allParams["_DSDALPROCESSORTYPENAME"] = this.RCDataSource.DALProcessorTypeName;
                }                    

                // A ROPGuid takes precedence, so the cache duration is considered only when none
                // is assigned.
                if (RCCoreLib.Assigned(this.RCDataSource.ROPGuid))
                    allParams["_DSROPGUID"] = this.RCDataSource.ROPGuid;
                else if (this.RCDataSource.ROPCacheDuration > 0)
                    allParams["_DSROPCACHEDURATION"] = this.RCDataSource.ROPCacheDuration;
                    
                allParams["_DSROPBUSINESSKEY"] = RCCoreLib.Assigned(this.RCDataSource.ROPBusinessKey) ? this.RCDataSource.ROPBusinessKey : "";

                switch (dnt)
                {
                    case DBNavigation.Current:
                        // Current reloads after DML with no post table and operation code 0.
                        AddMethodInformation(allParams, "GetAfterDMLTable", dnt, null, (byte)0);                        
                        break;
                    case DBNavigation.Update:
                    case DBNavigation.SetData:                        
                        // The post table is read from the page. The operation code is
                        // AfterInsertOperation in the Insert state and AfterUpdateOperation in any
                        // other state.
                        if (fBaseRCDataSource.DataState == RCDataState.Insert)
                        {
                            AddMethodInformation(allParams, "GetAfterDMLTable", dnt,
                        GetPostDataTable(inputParams, pkValues, false), (byte)fBaseRCDataSource.AfterInsertOperation);
                        }
                        else
                        {
                            AddMethodInformation(allParams, "GetAfterDMLTable", dnt,
                        GetPostDataTable(inputParams, pkValues, false), (byte)fBaseRCDataSource.AfterUpdateOperation);
                        }
                            // Row state is added only for SetData with a DAL processor type.
                            // Update never adds it, and a state other than Insert or Update adds
                            // nothing.
                            if (extendedParamsAssigned && dnt.Equals(DBNavigation.SetData))
                            {
                                if (RCDataSource.DataState.Equals(RCDataState.Insert))
                                {
                                    AddRowStateParamForExtended(allParams, RowState.Inserted);
                                }
                                else if (RCDataSource.DataState.Equals(RCDataState.Update))
                                {
                                    AddRowStateParamForExtended(allParams, RowState.Modified);
                                }
                            }
                        break;
                    case DBNavigation.Delete:
                        // With forDelete true and no inputParams, the post table has only a
                        // placeholder column, no row, and the key in its extended properties.
                        // RowState Deleted is added whether or not a DAL processor is set.
                        AddMethodInformation(allParams, "GetAfterDMLTable", dnt,
                        GetPostDataTable(inputParams, pkValues, true), (byte)fBaseRCDataSource.AfterDeleteOperation);
                        AddRowStateParamForExtended(allParams, RowState.Deleted);
                        break;
                    case DBNavigation.FindKey:
                        // Key-based reads pass the key text as their only argument.
                        AddMethodInformation(allParams, "GetCurrentDataSet", pkValues);
                        break;
                    case DBNavigation.Next:
                        AddMethodInformation(allParams, "GetNextDataSet", pkValues);
                        break;
                    case DBNavigation.Prior:
                        AddMethodInformation(allParams, "GetPriorDataSet", pkValues);
                        break;
                    case DBNavigation.NextOrEqual:
                        AddMethodInformation(allParams, "GetNextOrEqualDataSet", pkValues);
                        break;
                    case DBNavigation.PriorOrEqual:
                        AddMethodInformation(allParams, "GetPriorOrEqualDataSet", pkValues);
                        break;
                    case DBNavigation.New:
                        // New sends the same key-only post table as Delete, with the after-insert
                        // code and RowState Inserted.
                        AddMethodInformation(allParams, "GetAfterDMLTable", dnt, GetPostDataTable(inputParams, pkValues, true), (byte)fBaseRCDataSource.AfterInsertOperation);
                        AddRowStateParamForExtended(allParams, RowState.Inserted);
                        break;
                    default:
                        // Any other navigation value calls GetDataSet with that value as its
                        // argument.
                        AddMethodInformation(allParams, "GetDataSet", dnt);
                        break;
                }

                // The same args object is later handed to OnAfterNavigate, so both handlers see
                // one instance.
                BeforeNavigationEventArgs args = new BeforeNavigationEventArgs(dnt);
                if (RCCoreLib.Assigned(RCDataSource.fOnBeforeNavigate))
                {
                    RCDataSource.fOnBeforeNavigate(RCDataSource, args);
                    // Result false cancels the call and returns null. The exception is when args
                    // reports Current and the argument array holds more than two entries with a
                    // DataTable in slot 1. For a plain Current request that slot is null, so null
                    // is returned.
                    if (!args.Result)
                    {
                        if (args.DBNavigation == DBNavigation.Current)
                        {
                            object[] parameters = (object[])allParams["_METHODPARAMVALUES"];
                            if (parameters.Length > 2)
                            {
                                object dt = parameters[1];
                                return dt is DataTable ? dt : null;
                            }
                        }
                        return null;

                    }
                }

                // Collected after the cancel check and before OnBeforeInvoke, so that handler can
                // see or change _DSACTIVEMEMBERS.
                String[] activeMembers = RCDataSource.GetActiveMembers();
                if (RCCoreLib.Assigned(activeMembers))
                    allParams["_DSACTIVEMEMBERS"] = activeMembers;

                if (RCCoreLib.Assigned(RCDataSource.fOnBeforeInvoke))
                    RCDataSource.fOnBeforeInvoke(dnt, allParams);

                Object invokedBLLResult = null;

                // A failed remote call is rethrown wrapped, with the original as InnerException,
                // and none of the later hooks run.
                try
                {
                    invokedBLLResult = factory.Channel.InvokeBLL(allParams);
                }
                catch (Exception ex)
                {
                    throw new Exception("Business logic service communication failure", ex);
                }

                // Only a non-null DataTable result reaches OnChangeDataTable, which receives it by
                // ref and may replace it.
                if (RCCoreLib.Assigned(this.RCDataSource.fOnChangeDataTable))
                {
                    if (RCCoreLib.Assigned(invokedBLLResult))
                    {
                        DataTable dtx = invokedBLLResult as DataTable;

                        if (RCCoreLib.Assigned(dtx))
                        {
                            this.RCDataSource.fOnChangeDataTable(ref dtx);
                            invokedBLLResult = dtx;
                        }
                    }
                }

                if (RCCoreLib.Assigned(RCDataSource.fOnAfterNavigate))
                    RCDataSource.fOnAfterNavigate(RCDataSource, args);

                // Runs last, and its return value becomes the result. The cast throws if the
                // result is neither null nor a DataTable.
                if (RCCoreLib.Assigned(this.RCDataSource.fOnSelectDataTable))
                    invokedBLLResult = this.RCDataSource.fOnSelectDataTable((DataTable)invokedBLLResult);

                return invokedBLLResult;
            }

            public InternalSimpleDataSourceService(LogonDetail logonDetail, RCPage activePage, RCDataSource simpleRCDataSource)
                : base(logonDetail, activePage, simpleRCDataSource)
            {
            }
        }
        #endregion inner classses
    }
}
