/*
 * Runs data-manager methods by name, using reflection, on a data-manager type named in a
 * caller-supplied Hashtable. Each call runs inside a ClientDBSession built from the logon detail
 * in that table. The public methods map to method-name strings and pass through InternalDMInvoke.
 * That method creates and configures the data manager, and optionally a writer with an attached
 * reader, then invokes the method. A second path keeps DAL processor objects in ROPCache under a
 * GUID between calls. Returned tables carry extended properties holding that GUID, a data state
 * and, for live rows, the serialized primary key values.
 */
using System;
using System.Data;
using System.Reflection;
using Dorlevel.BLL;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.DAL.CustomForms;
using Dorlevel.NECO;
using Dorlevel.Resource.Common;
using System.Collections;
using System.Collections.Generic;
using Dorlevel.Core.Serialization;

namespace Dorlevel.Implementation 
{
    public static class SimpleDataSourceManager 
    {
        /// <summary>
        /// When this key is assigned, InternalDMInvoke uses the type in "_DSIUPDMTN" as the writer.
        /// GetAfterDMLTable sets it on the caller's own Hashtable, so it stays set for later calls
        /// with the same table.
        /// </summary>
        private const string USE_WRITER_DM = "USE_WRITER_DM";

        private static DataTable DMInvoke(Hashtable allParams, string methodName) 
        {
            // The null array makes InternalDMInvoke look up the parameterless overload of
            // methodName.
            return DMInvoke(allParams, methodName, null);
        }

        /// <summary>
        /// Sets a public property by reflection. If dm has no property of that name, it raises the
        /// GetExceptionType exception naming the property and the class.
        /// </summary>
        private static void SetDMPropValue(string propName, object dm, object propVal) 
        {
            PropertyInfo dmTypePropInfo = dm.GetType().GetProperty(propName);
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(dmTypePropInfo),
                                          dm, GetExceptionType, string.Format
                                                  ("Invalid property name {0} for data manager class {1}",
                                                   propName, dm.GetType().Name));
            dmTypePropInfo.SetValue(dm, propVal, null);
        }

        private static object CopyObjectInstance(object sourceObject) 
        {
            // Round-trips the object through RCSerialization. PrepareDMInstance assigns the
            // deserialized result, not the caller's object, to the data manager.
            return RCSerialization.DeSerializeObject(null, RCSerialization.SerializeObject(sourceObject));
        }

        /// <summary>
        /// Creates the data manager from its type name through TypeCaching, then applies each
        /// optional setting only when its key in allParams is assigned.
        /// </summary>
        private static IDisposable PrepareDMInstance(int pageSize, string dmTypeName, Hashtable allParams) 
        {
            IDisposable result = TypeCaching.CreateDisposable(dmTypeName);
            // -1 is the value InternalDMInvoke uses when "_DSRECORDSIZE" is absent, and it leaves
            // PageSize untouched. A size of 50, for example, is written to PageSize.
            if (!pageSize.Equals(-1))
                result.GetType().GetProperty("PageSize").SetValue(result, pageSize, null);

            object paramVal = allParams["_DBCUSTOMFORM"];
            // The custom form is ignored for data managers that do not implement ICustomFormProps.
            if (RCCoreLib.Assigned(paramVal) && result is ICustomFormProps) 
            {
                (result as ICustomFormProps).CustomForm = (paramVal as CustomForm);
            }

            paramVal = allParams["_DSACTIVESORT"];
            if (RCCoreLib.Assigned(paramVal)) 
            {
                SetDMPropValue("IndexColumnsSort", result, CopyObjectInstance(paramVal));
            }

            paramVal = allParams["_DSACTIVEFILTER"];
            if (RCCoreLib.Assigned(paramVal)) 
            {
                SetDMPropValue("Filters", result, CopyObjectInstance(paramVal));
            }

            paramVal = allParams["_DS_AUTO_EOF_BOF_CONTROL"];
            if (RCCoreLib.Assigned(paramVal)) 
            {
                SetDMPropValue("AutoEOFBOFControl", result, paramVal);
            }

            // Unlike sort, filter and AutoEOFBOFControl, a missing Members property is skipped
            // without raising an error.
            paramVal = allParams["_DSACTIVEMEMBERS"];
            if (RCCoreLib.Assigned(paramVal)) 
            {
                PropertyInfo membersProp = result.GetType().GetProperty("Members");
                if (RCCoreLib.Assigned(membersProp)) 
                {
                    membersProp.SetValue(result, paramVal, null);
                }
            }

            return result;
        }

        /// <summary>
        /// Creates the data manager(s), finds methodName and invokes it. For example, if
        /// USE_WRITER_DM is set, "_DSIUPDMTN" is "W" and "_DSDMTYPENAME" is "R", then W is the
        /// writer and an R instance becomes its ReaderDM. Otherwise only R is created and invoked.
        /// </summary>
        private static object InternalDMInvoke(Hashtable allParams, string methodName, params object[] parameters) 
        {
            object insPageSize = allParams["_DSRECORDSIZE"];
            int pageSize;
            // The cast requires a boxed int; a page size stored as a string or long throws.
            if (RCCoreLib.Assigned(insPageSize))
                pageSize = (int) insPageSize;
            else
                pageSize = -1;

            LogonDetail logon = allParams["_LOGONDETAIL"] as LogonDetail;

            // "_DSDMTYPENAME" is required; ToString on a missing entry throws.
            string dmTypeName = allParams["_DSDMTYPENAME"].ToString();

            string iupDmTypeName = "";
            if (RCCoreLib.Assigned(allParams[USE_WRITER_DM]) && RCCoreLib.Assigned(allParams["_DSIUPDMTN"]))
                iupDmTypeName = allParams["_DSIUPDMTN"].ToString();

            string writerDMTypeName = RCCoreLib.Assigned(iupDmTypeName)
                                              ? iupDmTypeName
                                              : dmTypeName;

            // The session is opened before the data managers are created and stays open until the
            // invoked method returns.
            using (ClientDBSession ses = new ClientDBSession(logon, true)) 
            {
                using (IDisposable dataManager = PrepareDMInstance(pageSize, writerDMTypeName, allParams)) 
                {
                    // The optional reader is declared outside the using block, so the finally
                    // clause disposes it; the writer is disposed by its using block.
                    IDisposable dataManagerReader = null;
                    try 
                    {
                        if (RCCoreLib.Assigned(iupDmTypeName))
                        {
                            dataManagerReader = PrepareDMInstance(pageSize, dmTypeName, allParams);
                            SetDMPropValue("ReaderDM", dataManager, dataManagerReader);
                        }

                        MethodInfo invokedMethod = null;
                        // With no arguments the lookup is limited to the parameterless overload.
                        // With arguments, GetMethod(name) is untyped and throws
                        // AmbiguousMatchException if the method is overloaded.
                        if (RCCoreLib.NotAssigned(parameters) || parameters.Length.Equals(0)) 
                        {
                            invokedMethod = dataManager.GetType().GetMethod(methodName, Type.EmptyTypes);
                        }
                        else 
                        {
                            invokedMethod = dataManager.GetType().GetMethod(methodName);
                        }

                        RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(invokedMethod), dataManager,
                                                      GetExceptionType,
                                                      string.Format("Data source manager class could not find given method name [{0}] on data manager.", methodName));

                        // The result is returned as an object, which lets DALProcessorInvoke cast
                        // it to NECODALRoot.
                        return invokedMethod.Invoke(dataManager, parameters);
                    }
                    finally 
                    {
                        RCCoreLib.DisposeObject(dataManagerReader);
                    }
                }
            }
        }

        private static DataTable DMInvoke(Hashtable allParams, string methodName, params object[] parameters) 
        {
            object result = InternalDMInvoke(allParams, methodName, parameters);
            // A result that is not a DataTable, including a void method's null, becomes null.
            return result as DataTable;
        }

        /// <summary>
        /// The exception type used for every error raised through GetExceptionType in this class.
        /// </summary>
        public static Type GetExceptionType { get { return typeof(RCException<SimpleDataSourceManagerException>); } }

        public class SimpleDataSourceManagerException { }

        public static DataTable GetDataSet(Hashtable allParams, DBNavigation dnt) 
        {
            return DMInvoke(allParams, "GetDataSet", dnt);
        }

        public static DataTable GetNextDataSet(Hashtable allParams, string pkCurrentRecValues) 
        {
            return DMInvoke(allParams, "GetNextDataSet", pkCurrentRecValues);
        }

        public static DataTable GetPriorDataSet(Hashtable allParams, string pkCurrentRecValues) 
        {
            return DMInvoke(allParams, "GetPriorDataSet", pkCurrentRecValues);
        }

        public static DataTable GetCurrentDataSet(Hashtable allParams, string pkCurrentRecValues) 
        {
            // When both a processor type and a ROP GUID are present, the current row is read from
            // the cached processor. DBNavigation.Current matches no case in DALProcessorInvoke's
            // switch, so it falls through to GetData, and pkCurrentRecValues is not used.
            if(RCCoreLib.Assigned(allParams["_DSDALPROCESSORTYPENAME"]) && RCCoreLib.Assigned(allParams["_DSROPGUID"]))
            {
                return DALProcessorInvoke(allParams, DBNavigation.Current, 0, null);
            }

            return DMInvoke(allParams, "GetCurrentDataSet", pkCurrentRecValues);
        }

        public static DataTable GetAfterDMLTable(Hashtable allParams, DBNavigation dnt, DataTable sourceTable, byte afterDMLOperation) 
        {
            // Forces the writer data-manager path for every call made while building the result.
            allParams[USE_WRITER_DM] = true;
            object dalProcessorType = allParams["_DSDALPROCESSORTYPENAME"];
            // DBNavigation.First always goes to the data manager, even when a processor type is
            // given.
            if(RCCoreLib.Assigned(dalProcessorType) && !dnt.Equals(DBNavigation.First))
            {
                // Hashtable.Add throws if "WebDataTable" is already present, so a table that
                // already went down this path cannot be reused.
                allParams.Add("WebDataTable", sourceTable);
                return DALProcessorInvoke(allParams, dnt, afterDMLOperation, sourceTable);
            }
            
            return DMInvoke(allParams, "GetAfterDMLTable", dnt, sourceTable, afterDMLOperation);
        }

        /// <summary>
        /// Works on a processor kept in ROPCache. If "_DSROPGUID" is assigned, the cached object is
        /// fetched. Otherwise a new one is created from a DAL produced by the data manager, and its
        /// new GUID is written back to localRopGuid.
        /// </summary>
        private static DataTable DALProcessorInvoke(Hashtable allParams, DBNavigation dnt, byte afterDMLOperation, DataTable sourceTable)
        {
            Guid localRopGuid = Guid.Empty;
            LogonDetail logon = allParams["_LOGONDETAIL"] as LogonDetail;
            using(ClientDBSession session = new ClientDBSession(logon, true))
            {
                object ropGuidAsObj = allParams["_DSROPGUID"];
                IDALProcessor dalProcessor = null;
                try
                {
                    if(RCCoreLib.Assigned(ropGuidAsObj))
                    {
                        localRopGuid = new Guid(ropGuidAsObj.ToString());
                        dalProcessor = ROPCache.GetObject(localRopGuid) as IDALProcessor;
                    }
                    else
                    {
                        // Without a GUID there is no cached processor holding changes, so
                        // ApplyChanges is rejected here.
                        RCCoreLib.RaiseErrByCondition(dnt.Equals(DBNavigation.ApplyChanges), "setdata must be called before ApplyChanges");

                        #region Create Instance
            
                        // A value of "300" becomes a five-minute duration; when absent,
                        // ROPCache.CACHEDURATION is used.
                        object cdObj = allParams["_DSROPCACHEDURATION"];
                        if(RCCoreLib.NotAssigned(cdObj))
                            cdObj = ROPCache.CACHEDURATION;
                        else
                            cdObj = TimeSpan.FromSeconds(Convert.ToInt32(cdObj));

                        NECODALRoot dalData = null;
                        // A source table marked as DBMSTable is turned back into a DAL by
                        // ReturnDal; anything else starts from PrepareNewDAL.
                        if(DALUtils.GetDataState(sourceTable).Equals(RCDataState.DBMSTable))
                            dalData = (NECODALRoot)InternalDMInvoke(allParams, "ReturnDal", sourceTable);
                        else
                            dalData = (NECODALRoot)InternalDMInvoke(allParams, "PrepareNewDAL");

                        // "_DSROPBUSINESSKEY" is required. The out GUID is stamped on the returned
                        // table, which lets later calls find this processor.
                        dalProcessor = ROPCache.CreateObject(allParams["_DSDALPROCESSORTYPENAME"].ToString(),
                            (TimeSpan)cdObj, allParams["_DSROPBUSINESSKEY"].ToString(), null, out localRopGuid, dalData) as IDALProcessor;

                        #endregion
                    }

                    RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(dalProcessor),
                        GetExceptionType, TextResource.CantBeNull("DalProcessorTypeClass.Interface"));

                    object processorResult = null;
                    // The SetData-style navigations hand allParams to the processor. ApplyChanges
                    // passes the processor's data to the data manager and removes the cache entry.
                    // Localropguid is then reset, so the returned table carries an empty GUID. Any
                    // other value leaves processorResult null.
                    switch (dnt)
                    {
                        case DBNavigation.SetData:
                        case DBNavigation.DeleteNFetchBack:
                        case DBNavigation.ApplyNFetchBack:
                            processorResult = dalProcessor.SetData(allParams);
                            break;
                        case DBNavigation.ApplyChanges:
                            InternalDMInvoke(allParams, "ApplyChanges", dalProcessor.GetData());
                            ROPCache.RemoveObject(new Guid(ropGuidAsObj.ToString()));
                            localRopGuid = Guid.Empty;
                            break;
                    }

                    if(RCCoreLib.NotAssigned(processorResult))
                    {
                        // With no SetData result, the table is rebuilt from the processor's DAL.
                        // AcceptChanges marks the copied rows as Unchanged.
                        processorResult = dalProcessor.GetData();
                        var resultDataTable = GetExtendedDataTable((NECODALRoot)processorResult, allParams, localRopGuid.ToString()).Copy();
                        if(RCCoreLib.Assigned(resultDataTable))
                            resultDataTable.AcceptChanges();
                        return resultDataTable;
                    }
                    else
                    {
                        // A SetData result is stamped with the GUID as a Guid value and marked as
                        // InMemoryTable.
                        NECODALHelper.AddExtendedProp((DataTable)processorResult, "_DSROPGUID", localRopGuid);
                        NECODALHelper.AddExtendedProp((DataTable)processorResult, "__$RCDATASTATE__", RCDataState.InMemoryTable);
                        return (DataTable)processorResult;
                    }
                }
                finally
                {
                    // The processor is disposed at the end of every call, whether it was just
                    // created or fetched from ROPCache.
                    RCCoreLib.DisposeObject(dalProcessor);
                }
            }
        }

        /// <summary>
        /// Yields the DAL's value for each primary key column in the meta DAL's order. The values
        /// are produced lazily as SerializePKValuesAsString enumerates them.
        /// </summary>
        private static IEnumerable<object> GetPKValues(NECODALRoot metaDAL, NECODALRoot dal)
        {
            for(int i = 0; i < metaDAL.PKeyColumnCount; i++)
            {
                yield return dal[metaDAL.PKeyColumnByIndex(i)];
            }
        }

        /// <summary>
        /// Copies the DAL's table and stamps it with the GUID and the DBMSTable state. For rows
        /// that are not deleted, it also adds serialized key values and reorders columns to the
        /// saved members.
        /// </summary>
        private static DataTable GetExtendedDataTable(NECODALRoot dal, Hashtable allParams, string ropGuid)
        {
            DataTable dt = dal.GetInternalDataTable().Copy();
            object savedMembers = allParams["_DSACTIVEMEMBERS"];

            NECODALHelper.AddExtendedProp(dt, "_DSROPGUID", ropGuid);
            NECODALHelper.AddExtendedProp(dt, "__$RCDATASTATE__", RCDataState.DBMSTable);

            if(!dal.RowState.Equals(DataRowState.Deleted))
            {
                NECODALHelper.AddExtendedProp(dt, "__$RCDMPKVALUES__", 
                    DALUtils.SerializePKValuesAsString(GetPKValues((NECODALRoot)InternalDMInvoke(allParams, "GetDALMetaData", null), dal)));

                if(RCCoreLib.Assigned(savedMembers))
                    NECODALHelper.ArrangeDataMembers(savedMembers as string[], dt);
            }
            return dt;
        }



        public static DataTable GetNextOrEqualDataSet(Hashtable allParams, string pkCurrentRecValues) 
        {
            // Passes the current record's key values to the data manager's GetNextOrEqualDataSet.
            return DMInvoke(allParams, "GetNextOrEqualDataSet", pkCurrentRecValues);
        }

        public static DataTable GetPriorOrEqualDataSet(Hashtable allParams, string pkCurrentRecValues) 
        {
            // Passes the current record's key values to the data manager's GetPriorOrEqualDataSet.
            return DMInvoke(allParams, "GetPriorOrEqualDataSet", pkCurrentRecValues);
        }

        public static DataTable GetMetaDataTable(Hashtable allParams) 
        {
            // Uses the two-argument DMInvoke, so the parameterless GetMetaDataTable is looked up.
            return DMInvoke(allParams, "GetMetaDataTable");
        }
    }
}
