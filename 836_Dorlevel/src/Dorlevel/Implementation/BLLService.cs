/*
 * Exposes a WCF singleton service that dispatches callers' requests by reflection to types in its
 * own assembly, alongside pass-through methods for themes, home pages, user and grid settings,
 * lookups, parameters and a callback test. A request is a Hashtable of underscore-prefixed keys.
 * InvokeBLLMethod decides whether to wrap the call in a client database session and NPS scope, and
 * InternalInvoke then resolves the type, method, target instance and argument list before
 * invoking. Any failure inside dispatch is rethrown as a fault exception. ModulParamCaching keeps
 * module parameter DAL objects in HttpRuntime.Cache with sliding expiry, and RefreshParamDAL drops
 * an entry so the next GetParamDAL rebuilds it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Data;
using System.ServiceModel;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.Database.Field;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.DAL;
using Dorlevel.Diagnostics;
using Dorlevel.Common;
using Dorlevel.DAL.Common;
using Dorlevel.DM.Common;
using Dorlevel.BLL.Common;
using Dorlevel.WCF;
using Dorlevel.WCF.DataCenter;
using Dorlevel.WCF.WFDMService;
using Dorlevel.Proxy.Params;
using Dorlevel.Proxy.TestForCallBack;
using Dorlevel.Packages;
using System.Runtime.Serialization;
using Dorlevel.DM.Params;
using Dorlevel.Proxy.Common;
using Dorlevel.Data;
using System.Web;
using System.Web.Caching;
using Dorlevel.Resource.Common;
using Dorlevel.Customization;
using Dorlevel.Core.UI.Grid;
using Dorlevel.Workflow;

namespace Dorlevel.Implementation
{
    /// <summary>
    /// One instance serves every call and calls may run concurrently; the class has no instance
    /// fields, and the dispatch helpers are static.
    /// </summary>
    [ServiceBehavior(IncludeExceptionDetailInFaults = true, ConcurrencyMode = ConcurrencyMode.Multiple, InstanceContextMode = InstanceContextMode.Single)]
    [KnownType("KnownTypes")]
    [RCDesc(0, "Business logic layer service")]
    public sealed class BLLService : BaseService, IPageBLLManager, ITestChannel, IRCParamService, ICommonBLL, ICallBackTest
    {
        /// <summary>
        /// When _DONTUSECLIENTDBSESSION holds an assigned value, the target runs without a
        /// ClientDBSession or NPS scope; otherwise CoverDBSession opens both. Hashtable returns
        /// null for a missing key, so an absent key takes the session path.
        /// </summary>
        private static object InvokeBLLMethod(Hashtable allParams, bool isService)
        {
            if (RCCoreLib.Assigned(allParams["_DONTUSECLIENTDBSESSION"]))
            {
                return InternalInvoke(allParams, isService);
            }
            else
            {
                return CoverDBSession(allParams, isService);
            }
        }

        private static void RaiseErrByCondition(bool errorCondition, string errorMessage)
        {
            RCCoreLib.RaiseErrByCondition(errorCondition, typeof(RCException<IPageBLLManager>), errorMessage);
        }

        /// <summary>
        /// _LOGONDETAIL must hold a LogonDetail, or RCException&lt;IPageBLLManager&gt; is raised
        /// before any session opens. The NPS scope uses _ACTIVENPSDATA, or NPSData.EmptyNPSData
        /// when that key is missing. Both usings dispose in reverse order whether InternalInvoke
        /// returns or throws.
        /// </summary>
        private static object CoverDBSession(Hashtable allParams, bool isService)
        {
            LogonDetail logonDetail = allParams["_LOGONDETAIL"] as LogonDetail;
            RaiseErrByCondition(RCCoreLib.NotAssigned(logonDetail), TextResource.CantBeNull("InvokeBLL LOGONDETAIL key"));

            using (new ClientDBSession(logonDetail, true))
            {
                NPSData nData = allParams["_ACTIVENPSDATA"] as NPSData;
                if (RCCoreLib.NotAssigned(nData))
                {
                    nData = NPSData.EmptyNPSData;
                }

                using (NPSGlobal.NPSScope scope = NPSGlobal.CreateNPSScope(nData))
                {
                    return InternalInvoke(allParams, isService);
                }
            }
        }

        private static object InternalInvoke(Hashtable allParams, bool isService)
        {
            object retObj = null;
            try
            {
                Type t;

                //isService invoke comes from Silverlight service 
                //all other invokes comes from client web pages

                if (isService)
                {
                    // Service calls name the type under _BLLSERVICENAME and page calls under
                    // _BLLCLASSNAME; a missing key makes ToString throw, which the outer catch
                    // turns into a fault.
                    t = TypeCaching.GetCachedType(allParams["_BLLSERVICENAME"].ToString());
                }
                else
                {
                    t = TypeCaching.GetCachedType(allParams["_BLLCLASSNAME"].ToString());
                }

                //every business, data manager and service class that callers name is in this library (FormerAssemblies)
                RaiseErrByCondition(!t.Assembly.Equals(typeof(BLLService).Assembly), TextResource.XCantBeY("InvokeBLL type " + t.FullName, "a type of another assembly"));

                try
                {
                    string methodName = allParams["_METHODNAME"].ToString();
                    Type i = null;
                    MethodInfo methodInfo = null;

                    // With _INTERFACETYPENAME set, the method is looked up on that interface as
                    // implemented by t, so a method reachable only through the interface can still
                    // be invoked on the instance. A missing interface or method raises an error
                    // that names it.
                    object objInterfaceType = allParams["_INTERFACETYPENAME"];
                    if (RCCoreLib.Assigned(objInterfaceType))
                    {
                        string interfaceType = objInterfaceType.ToString();
                        i = t.GetInterface(interfaceType);
                        RaiseErrByCondition(RCCoreLib.NotAssigned(i), TextResource.CouldNotFound("InvokeBLL.InterfaceType " + interfaceType));
                        RaiseErrByCondition(RCCoreLib.NotAssigned(i.GetMethod(methodName)), TextResource.CouldNotFound("InvokeBLL.Method " + methodName));
                        methodInfo = i.GetMethod(methodName);
                    }
                    else
                    {
                        // Type.GetMethod(string) finds only public methods and throws
                        // AmbiguousMatchException when overloads share the name; that exception
                        // also leaves through the outer catch as a fault.
                        methodInfo = t.GetMethod(methodName);
                    }

                    RaiseErrByCondition(RCCoreLib.NotAssigned(methodInfo), TextResource.CouldNotFound("InvokeBLL.Method " + methodName));

                    // Static methods get a null target. Service calls take the instance the
                    // workflow runtime holds for t. Page calls build a fresh instance through the
                    // parameterless constructor unless _USEASSTATICCLASS is assigned, in which
                    // case retObj stays null.
                    if (!methodInfo.IsStatic)
                    {
                        if (isService)
                        {
                            retObj = RCWorkflowRuntime.GetServiceByType(t);
                        }
                        else if (RCCoreLib.NotAssigned(allParams["_USEASSTATICCLASS"]))
                        {
                            retObj = Activator.CreateInstance(t, null);
                        }
                    }
                    ParameterInfo[] parameterInfo = methodInfo.GetParameters();
                    if (parameterInfo.Length == 0)
                    {
                        return methodInfo.Invoke(retObj, null); //The method has no parameters
                    }
                    else
                    {
                        List<Object> paramValues = new List<Object>();

                        // With _PASSALLKEYSTOMETHOD set, the whole Hashtable becomes the first
                        // argument, ahead of the _METHODPARAMVALUES entries; for example, flag set
                        // and values {5, "x"} gives the arguments (allParams, 5, "x").
                        if (RCCoreLib.Assigned(allParams["_PASSALLKEYSTOMETHOD"]))
                        {
                            paramValues.Add(allParams);
                        }

                        object tmpValue = allParams["_METHODPARAMVALUES"];
                        if (RCCoreLib.Assigned(tmpValue))
                        {
                            foreach (object o in tmpValue as object[])
                            {
                                paramValues.Add(o);
                            }
                        }

                        // A method that declares parameters is only invoked once at least one
                        // argument was collected; any other count or type mismatch is reported by
                        // reflection and converted to a fault below.
                        RaiseErrByCondition(paramValues.Count.Equals(0), TextResource.CantBeNull("InvokeBLL METHODPARAMS"));

                        return methodInfo.Invoke(retObj, paramValues.ToArray()); //The method has methodParams...
                    }
                }
                finally
                {
                    // Page calls own the instance they created, so it is disposed after the call
                    // even when the invoke throws; service instances belong to the workflow
                    // runtime and stay alive.
                    if (!isService)
                    {
                        RCCoreLib.DisposeObject(retObj);
                    }
                }
            }
            catch (Exception e)
            {
                // Every exception caught here, including the ones raised by RaiseErrByCondition
                // above, leaves as the fault that RCExceptionDetail builds, and the
                // ServiceBehavior lets exception details reach the client.
                throw RCExceptionDetail.GetNewFaultException(e);
            }
        }
        #region ICommunication Members

        /// <summary>
        /// Page entry point: resolves _BLLCLASSNAME and creates, then disposes, its own target
        /// instance.
        /// </summary>
        public object InvokeBLL(Hashtable allParams)
        {
            return InvokeBLLMethod(allParams, false);
        }

        /// <summary>
        /// Silverlight-service entry point: resolves _BLLSERVICENAME and calls the instance
        /// registered in RCWorkflowRuntime.
        /// </summary>
        public object InvokeService(Hashtable allParams)
        {
            return InvokeBLLMethod(allParams, true);
        }

        #endregion

        #region IPageBLLManager Members

        public void SaveThemeCode(LogonDetail logonDetail, string themeCode)
        {
            ThemeBLL.SaveThemeCode(logonDetail, themeCode);
        }

        public string LoadThemeCode(LogonDetail logonDetail)
        {
            return ThemeBLL.LoadThemeCode(logonDetail);
        }

        public void LoadHomePageURL(LogonDetail logonDetail, out String url)
        {
            HomepageSelectionBLL.LoadHomePageURL(logonDetail, out url);
        }

        public void SaveHomePageURL(LogonDetail logonDetail, String url)
        {
            // HomepageSelectionBLL takes the URL before the logon detail, the reverse of this
            // method's parameter order.
            HomepageSelectionBLL.SaveHomePageURL(url, logonDetail);
        }

        public RCUserSettings LoadUserSettings(LogonDetail logonDetail, UserSettingType usrSetType)
        {
            return UserSettingsBLL.LoadUserSettings(logonDetail, usrSetType);
        }

        /// <summary>
        /// Takes no LogonDetail; only the setting type selects the defaults.
        /// </summary>
        public RCUserSettings LoadDefaultUserSettings(UserSettingType usrSetType)
        {
            return UserSettingsBLL.GetDefaultUserSettings(usrSetType);
        }

        public void SaveUserSettings(LogonDetail logonDetail, RCUserSettings rcUsrSet, UserSettingType usrSetType)
        {
            UserSettingsBLL.SaveUserSettings(logonDetail, rcUsrSet, usrSetType);
        }

        public Boolean CheckCodeIdValue(LogonDetail logonDetail, String codeId, String codeValue)
        {
            return Dorlevel.BLL.Common.CodeIdValidationBLL.CheckCodeIdValue(logonDetail, codeId, codeValue);
        }

        /// <summary>
        /// Tries each lookup in order inside one client DB session. For each, it instantiates the
        /// LookUpUI type, builds an RCLookupDM for the UI's persist-object type and queries the
        /// description of value. The first lookup whose result is non-empty and has a column named
        /// ReturnDescColName wins. Example: if the first lookup returns nothing and the second has
        /// the column, the second's value is returned; if none match, String.Empty is returned.
        /// </summary>
        public String GetLookUpDesc(LogonDetail logonDetail, String value, POPForLookUp[] lookUps)
        {
            using (new ClientDBSession(logonDetail, true))
            {
                foreach (POPForLookUp lookUp in lookUps)
                {
                    // The usings dispose the UI object and data manager on every iteration,
                    // including on the early return from inside them.
                    using (BaseNECOUI lookUpUI = TypeCaching.CreateInstance(lookUp.LookUpUI) as BaseNECOUI)
                    {
                        using (ILookUP lookUpDM = RCCoreLib.CreateGeneric(typeof(RCLookupDM<>), new Type[] { lookUpUI.BaseTypeNECOPops.PersistObjectType }, new object[0]) as ILookUP)
                        {
                            NECODALRoot lookUpDAL = lookUpDM.GetLookUpDescription(value, lookUp, null);
                            if (!lookUpDAL.IsEmpty)
                            {
                                DataColumn returnColumn = lookUpDAL.GetInternalDataTable().Columns[lookUp.ReturnDescColName];
                                if (RCCoreLib.Assigned(returnColumn))
                                {
                                    return new DBField(lookUpDAL[returnColumn]).AsString;
                                }
                            }
                        }
                    }
                }

                return String.Empty;
            }
        }

        /// <summary>
        /// Returns an empty string without touching the database, so a successful call shows only
        /// that the channel works.
        /// </summary>
        public string TestCommunication()
        {
            return "";
        }

        public System.Collections.Hashtable GetDistinctValues(LogonDetail logonDetail, string dmTypeName,string columnName)
        {
            return DBDistinctListBLL.GetDistinctValues(logonDetail, dmTypeName,columnName);
        }

        public Int32 GetPagePartViewType(LogonDetail logonDetail, String key)
        {
            using (ClientDBSession.CheckClientDBSession(logonDetail, true))
            {
                // The PagePartViewerBLL is disposed as soon as the display mode is read, inside
                // the session check's scope.
                using (PagePartViewerBLL pPViewerBLL = new PagePartViewerBLL())
                {
                    return pPViewerBLL.GetDisplayMode(logonDetail,key);
                }
            }
        }
        #endregion

        #region Begin of helper functions
        public void SaveGridCustomization(LogonDetail logonDetail,CustomizationDivisionType level, String gridKey, GridCustomizationData gridData)
        {
            UserSettingsBLL.SaveGridCustomization(logonDetail,level,gridKey,gridData);
        }
        public GridCustomizationData LoadGridCustomization(LogonDetail logonDetail,CustomizationDivisionType level, String gridKey)
        {
           return  UserSettingsBLL.LoadGridCustomization(logonDetail,level,gridKey);
        }
        /// <summary>
        /// Distinct on anonymous types compares property values, so each PackageId/PackageName pair
        /// appears once, in first-seen order; one id listed with two names yields two entries.
        /// </summary>
        public List<InfoStruct> GetPackageList(List<RCRawDataItem> rawdataitems)
        {
            List<InfoStruct> li = new List<InfoStruct>();
            var items = rawdataitems.Select(item => new { PackageId = item.GlobalData.PackageId, PackageName = item.GlobalData.PackageName }).Distinct();

            foreach (var item in items)
            {
                li.Add(new InfoStruct(item.PackageId, item.PackageName));
            }
            return li;
        }
        /// <summary>
        /// Same dedup as GetPackageList, restricted to items of the given package.
        /// </summary>
        public List<InfoStruct> GetModuleList(List<RCRawDataItem> rawdataitems, int packageid)
        {
            List<InfoStruct> li = new List<InfoStruct>();
            var moditems = rawdataitems.Where(item => item.GlobalData.PackageId == packageid).Select(item => new { ModuleId = item.GlobalData.ModuleId,ModuleName = item.GlobalData.ModuleName }).Distinct();
            foreach (var modi in moditems)
            {
                li.Add(new InfoStruct(modi.ModuleId, modi.ModuleName));
            }
            return li;
        }

        /// <summary>
        /// Sorting before Distinct keeps the sorted order, because Distinct yields first
        /// occurrences in sequence. Example: items with package/module (2,1), (1,3), (1,3) give
        /// [(1,3), (2,1)].
        /// </summary>
        public List<KeyValuePair<InfoStruct,InfoStruct>> GetDistinctPackModList(List<RCRawDataItem> rawdataitems)
        {
            List<KeyValuePair<InfoStruct, InfoStruct>> li = new List<KeyValuePair<InfoStruct, InfoStruct>>();
            var distincts = rawdataitems.OrderBy(item => item.GlobalData.PackageId).ThenBy(item => item.GlobalData.ModuleId).Select(item => new { PackageId = item.GlobalData.PackageId, PackageName = item.GlobalData.PackageName,ModuleId = item.GlobalData.ModuleId,ModuleName=item.GlobalData.ModuleName}).Distinct();

            InfoStruct package, module;
            KeyValuePair<InfoStruct, InfoStruct> pair;
            foreach (var d in distincts)
            {
                package = new InfoStruct(d.PackageId, d.PackageName);
                module = new InfoStruct(d.ModuleId, d.ModuleName);
                pair = new KeyValuePair<InfoStruct, InfoStruct>(package, module);
                li.Add(pair);
            }

            return li;
        }
        
        /// <summary>
        /// Both filters must match, so a program id appears under the exact package and module pair
        /// it was recorded with.
        /// </summary>
        public List<InfoStruct> GetProgramList(List<RCRawDataItem> rawdataitems, int packageid,int moduleid)
        {
            List<InfoStruct> li = new List<InfoStruct>();
            var progitems = rawdataitems.Where(item => item.GlobalData.PackageId == packageid).Where(item => item.GlobalData.ModuleId == moduleid).Select(item => new { ProgramId = item.GlobalData.ProgramId, ProgramName = item.GlobalData.ProgramName }).Distinct();
            foreach (var prog in progitems)
            {
                li.Add(new InfoStruct(prog.ProgramId, prog.ProgramName));
            }

            return li;
        }

        /// <summary>
        /// Emits one ProgInfo for each program of each module of each package, in package-list
        /// order. The raw list is rescanned once per package and once per module, so the cost grows
        /// with packages times modules times items.
        /// </summary>
        public List<ProgInfo> GetProgramFullList(List<RCRawDataItem> rawdataitems)
        {
            List<ProgInfo> li = new List<ProgInfo>();

            List<InfoStruct> package_list = GetPackageList(rawdataitems);
            List<InfoStruct> module_list;
            List<InfoStruct> program_list;
            foreach (InfoStruct pl_item in package_list)
            {
                module_list = GetModuleList(rawdataitems, Convert.ToInt32(pl_item.ID));
                foreach (InfoStruct ml_item in module_list)
                {
                    program_list = GetProgramList(rawdataitems, Convert.ToInt32(pl_item.ID), Convert.ToInt32(ml_item.ID));
                    foreach (InfoStruct pg_item in program_list)
                    {
                        ProgInfo info = new ProgInfo(Convert.ToInt32(pl_item.ID),Convert.ToInt32(ml_item.ID),Convert.ToInt32(pg_item.ID));
                        li.Add(info);
                    }
                }
            }
            return li;
        }
        #endregion End of helper functions

        #region IRCParamService Members

        /// <summary>
        /// For each tab, builds a ParamDM over the DAL type named in DALType and asks it to fill
        /// one value per key already present in tabValue.Values. Type.GetType resolves a name
        /// without an assembly only from the calling assembly or mscorlib, so DALType normally
        /// needs an assembly-qualified name.
        /// </summary>
        public void ReadFldValues(LogonDetail logonDetail, ref List<TabValues> TabVals)
        {

            foreach (TabValues tabValue in TabVals)
            {
                object dmObject = RCCoreLib.CreateGeneric(typeof(ParamDM<>), new Type[] { Type.GetType(tabValue.DALType) });
                IParamDM dm = dmObject as IParamDM;

                RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(dm), "ParamDM not created or IParamDM interface not supported by current instance...");

                Dictionary<string, object> colValues = new Dictionary<string, object>();
                foreach (DictionaryEntry element in tabValue.Values)
                {
                    // Keys are copied with null values, so whatever was in Values before is not
                    // passed to ReadData.
                    colValues.Add(element.Key.ToString(), null);
                }
                dm.ReadData(logonDetail, ref colValues);
                // Every key returned by ReadData is written back, including any key it added, and
                // this changes the TabValues objects in place rather than replacing the list.
                foreach (KeyValuePair<string, object> kvp in colValues)
                {
                    tabValue.Values[kvp.Key] = kvp.Value;
                }
            }
        }

        #endregion

        #region ICommonBLL Members

        public NECODALRoot GetModuleParameter(LogonDetail logonDetail, String catalogDMTypeName)
        {
            // The session only needs to cover the cache lookup, because the cached DAL object is
            // returned after the session is disposed.
            using (new ClientDBSession(logonDetail, true))
            {
                return ModulParamCaching.GetParamDAL(catalogDMTypeName);
            }
        }

        public void RefreshModuleParameter(LogonDetail logonDetail, String catalogDMTypeName)
        {
            using (new ClientDBSession(logonDetail, true))
            {
                ModulParamCaching.RefreshParamDAL(catalogDMTypeName);
            }
        }

        #endregion

        #region ICallBackTest Members

        public void DoSomethingOnService(String serviceMessage)
        {
            // The callback fires only for the message "ok" (case-insensitive, current culture)
            // while the callback channel is open; any other message does nothing.
            // GetCallbackChannel needs a duplex contract on the current operation.
            if (serviceMessage.Equals("ok", StringComparison.CurrentCultureIgnoreCase))
            {
                IIISCallBack callBack = OperationContext.Current.GetCallbackChannel<IIISCallBack>();
                if (((ICommunicationObject)callBack).State == CommunicationState.Opened)
                {
                    callBack.DoSomethingOnIIS("bu mesaj service katmanından gelmiştir " + Environment.TickCount.ToString());
                }
            }
        }

        #endregion
    }


    /// <summary>
    /// Cache for module parameter DAL objects, keyed per data manager type and per that manager's
    /// own module cache key.
    /// </summary>
    public static class ModulParamCaching
    {
        /// <summary>
        /// Sliding expiry in minutes: an entry is dropped after ten minutes without any read.
        /// </summary>
        private const int MODULE_PARAM_CACHING = 10;//min

        private static String GetKey(String catalogDMTypeName)
        {
            return "RCUserParam_" + catalogDMTypeName;
        }

        /// <summary>
        /// Only a non-null result is cached, so a data manager that returns null is queried again
        /// on every call.
        /// </summary>
        private static NECODALRoot NewParamDAL(String key, IModulParameterCache prmCache)
        {
            NECODALRoot result = prmCache.GetModuleParameter();
            if (RCCoreLib.Assigned(result))
            {
                // Insert overwrites any existing entry under the same key; there is no dependency
                // and no absolute expiry.
                HttpRuntime.Cache.Insert(key, result, null, Cache.NoAbsoluteExpiration, TimeSpan.FromMinutes(MODULE_PARAM_CACHING));
            }

            return result;
        }

        /// <summary>
        /// The named data manager must implement IModulParameterCache, otherwise
        /// RCException&lt;BLLService&gt; is raised. The key is "RCUserParam_" followed by the
        /// manager's module cache key and the type name; for example, a module key "A" and type
        /// "X.DM" give "RCUserParam_AX.DM". A miss builds and caches a new DAL object, and the data
        /// manager is disposed after the return.
        /// </summary>
        public static NECODALRoot GetParamDAL(String catalogDMTypeName)
        {
            using (System.IDisposable dmObject = TypeCaching.CreateDisposable(catalogDMTypeName))
            {
                if (!(dmObject is IModulParameterCache))
                {
                    Dorlevel.Core.RCCoreLib.RaiseErr(typeof(RCException<BLLService>), String.Format("Modul parameter data manager {0} must implement IModulParameterCache interface for caching DAL object", catalogDMTypeName));
                }

                IModulParameterCache prmCache = dmObject as IModulParameterCache;
                String cacheKey = GetKey(prmCache.GetModuleCacheKey() + catalogDMTypeName);

                lock (cacheKey)
                {
                    NECODALRoot prmDAL = HttpRuntime.Cache[cacheKey] as NECODALRoot;
                    if (RCCoreLib.NotAssigned(prmDAL))
                    {
                        prmDAL = NewParamDAL(cacheKey, prmCache);
                    }

                    // Traced on both hits and misses.
                    RCTrace.TraceCaching("ModulParamDAL", catalogDMTypeName);

                    return prmDAL;
                }
            }
        }

        /// <summary>
        /// Derives the cache key exactly as GetParamDAL does, so removing it forces the next
        /// GetParamDAL for the same data manager to rebuild the DAL object.
        /// </summary>
        public static void RefreshParamDAL(String catalogDMTypeName)
        {
            using (System.IDisposable dmObject = TypeCaching.CreateDisposable(catalogDMTypeName))
            {
                if (!(dmObject is IModulParameterCache))
                {
                    Dorlevel.Core.RCCoreLib.RaiseErr(typeof(RCException<BLLService>), String.Format("Modul parameter data manager {0} must implement IModulParameterCache interface for caching DAL object", catalogDMTypeName));
                }

                IModulParameterCache prmCache = dmObject as IModulParameterCache;
                String cacheKey = GetKey(prmCache.GetModuleCacheKey() + catalogDMTypeName);

                lock (cacheKey)
                {
                    if (RCCoreLib.Assigned(HttpRuntime.Cache[cacheKey]))
                    {
                        HttpRuntime.Cache.Remove(cacheKey);
                    }

                    RCTrace.TraceCaching("ModulParamDAL.Refresh", catalogDMTypeName);
                }
            }
        }
    }
}
