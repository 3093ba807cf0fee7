/*
 * Base for screen objects that link a page to a persist object type and to the business layer. The
 * screen lazily builds a NECOPOPS field list for PersistObjectType. It fetches web form parameters
 * once through PageService. It forwards business and service calls through PageService as
 * hashtables. Subclasses customise the work through the protected Do* hooks. PageService must be
 * assigned before Parameters, InvokeBll or InvokeService is used.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Dorlevel.WCF;
using Dorlevel.WCF.DataCenter;
using Dorlevel.Resource.Common;
using Dorlevel.NECO;
using Dorlevel.Database;
using Dorlevel.Core.UI.Actions;

namespace Dorlevel.Core.UI
{
    [Serializable]
    public abstract class BaseNECOUI : NECORoot, IActionDataContainer, INECOUI
    {
        /// <summary>
        /// Not serialized, so after deserialization these are null and are rebuilt on the next
        /// access by the lazy getters below.
        /// </summary>
        [NonSerialized()] private NECOPOPS fNECOPOPS;
        [NonSerialized()] private Hashtable fParams;

        /// <summary>
        /// Public field that the caller assigns; Parameters, InvokeBll and InvokeService all
        /// dereference it.
        /// </summary>
        public INECOUIPageService PageService;

        //Uygulamadaki tipin catalog services altinda tanımanmıs Name'i. BL Layer'da ilgili DM sınıfının Instance'ını alırken kullanılır.
        public abstract Type PersistObjectType { get; }
        public abstract string BusinessObjectTypeName { get; }
        
        public abstract LanguageResource Caption { get; }

        protected virtual object DoUIControlToData(string popKey, object val)
        { 
            return val; 
        }

        protected virtual object DoDataToUIControl(string popKey, object val)
        { 
            return val; 
        }

        /// <summary>
        /// Default parameter keys. Overrides can add keys or clear the list, and an empty list
        /// means no remote call is made.
        /// </summary>
        protected virtual void DoAddParameterKeyList(List<string> list)
        {
            list.Add("Common.CTitle");
            list.Add("Common.NFD");
            list.Add("Common.DBName");
        }

        protected virtual void DoPrepareActionsData(IBusinessControlContainer cc, Dictionary<string, UIActionData> list)
        { 
            
        }

        public virtual bool IsSearchSupported { get { return true; } }

        public virtual string BusinessWFServiceName { get { return string.Empty; } }

        protected virtual object[] GetBaseTypeNECOPopsCreateParams()
        {
            return null;
        }

        /// <summary>
        /// Instantiates PersistObjectType with the arguments from GetBaseTypeNECOPopsCreateParams.
        /// The "as" cast yields null if the created object is not a NECOPOPS.
        /// </summary>
        protected virtual NECOPOPS CreateNewNECOPOPS()
        {
            return TypeCaching.CreateInstance(this.PersistObjectType, GetBaseTypeNECOPopsCreateParams()) as NECOPOPS;
        }

        public NECOPOPS BaseTypeNECOPops
        {
            get
            {
                // Created once and cached. A null result is not cached, so creation is retried on
                // the next access.
                if (RCCoreLib.NotAssigned(fNECOPOPS))
                {
                    fNECOPOPS = CreateNewNECOPOPS();
                }
                return fNECOPOPS;
            }
        }

        public object UIControlToData(string popKey, object val)
        { 
            return DoUIControlToData(popKey, val);
        }

        public object DataToUIControl(string popKey, object val)
        {
            return DoDataToUIControl(popKey, val);
        }

        public Hashtable Parameters
        {
            get {
                // Loaded once per instance. When the key list is empty, fParams stays null, so
                // this getter returns null and repeats the key collection on every access.
                if (RCCoreLib.NotAssigned(fParams))
                {
                    List<string> localKeys = new List<string>();
                    DoAddParameterKeyList(localKeys);
                    if (localKeys.Count > 0)
                    {
                        fParams = PageService.DataCenterChannel.Channel.GetWebFormParameters(localKeys.ToArray(), PageService.LogonDetail);
                    }
                }

                return fParams; 
            }
        }

        /// <summary>
        /// Builds the call hashtable for an interface and method and hands it to PageService. Any
        /// failure is passed to RaiseErr with the full message chain. Then the bare throw rethrows
        /// the original exception, keeping its stack trace.
        /// </summary>
        public object InvokeBll(System.Type interfaceType, string methodName, params object[] methodParam)
        {
            try
            {
                Hashtable ht = PageService.CreateInvokingHashTable(false, interfaceType, methodName, methodParam);
                return PageService.InvokeBLL(ht);
            }
            catch (System.Exception ee)
            {
                RCCoreLib.RaiseErr(
                    this, typeof(RCException<BaseNECOUI>), RCCoreLib.AllErrorMessage(ee), ee);
                throw;
            }
        }

        public object InvokeBll(string bllTypeName, string methodName)
        {
            return InvokeBll(bllTypeName, methodName, null);
        }

        public object InvokeBll(string bllTypeName, string methodName, params object[] methodParam)
        {
            return InvokeBll(false, bllTypeName, methodName, methodParam);
        }

        /// <summary>
        /// Passes no interface type and puts the business class name into the hashtable under
        /// "_BLLCLASSNAME". The flag is handed to CreateInvokingHashTable unchanged.
        /// </summary>
        public object InvokeBll(bool dontUseClientDBSessionOnRemote, string bllTypeName, string methodName, params object[] methodParam)
        {
            
            try
            {
                Hashtable ht = PageService.CreateInvokingHashTable(dontUseClientDBSessionOnRemote, null, methodName, methodParam);
                ht["_BLLCLASSNAME"] = bllTypeName;
                return PageService.InvokeBLL(ht);
            }
            catch (System.Exception ee)
            {
                RCCoreLib.RaiseErr(
                    this, typeof(RCException<BaseNECOUI>), RCCoreLib.AllErrorMessage(ee), ee);
                throw;
            }
        }

        public object InvokeBll(Type interfaceType, string methodName)
        {
            return InvokeBll(interfaceType, methodName, null);
        }

        public object InvokeBll(string methodName)
        {
            // The (Type) cast picks the interface-type overload; a bare null would match both the
            // Type and string overloads.
            return InvokeBll((Type)null, methodName, null);
        }

        /// <summary>
        /// Unlike InvokeBll, exceptions here are not routed through RaiseErr and propagate as
        /// thrown.
        /// </summary>
        public object InvokeService(Type interfaceType, string methodName, params object[] methodParam)
        {
            Hashtable ht = PageService.CreateInvokingHashTable(false, interfaceType, methodName, methodParam);

            return PageService.InvokeService(ht);
        }

        public object InvokeService(Type interfaceType, string methodName)
        {
            return InvokeService(interfaceType, methodName, null);
        }

        public object InvokeService(string methodName)
        {
            return InvokeService(null, methodName, null);
        }

        /// <summary>
        /// Returns a new dictionary on each call, filled by the DoPrepareActionsData hook; the
        /// default hook leaves it empty.
        /// </summary>
        public Dictionary<string, UIActionData> GetActionsData(IBusinessControlContainer cc)
        { 
            Dictionary<string, UIActionData> localList = new Dictionary<string, UIActionData>();
            DoPrepareActionsData(cc, localList);
            return localList;
        }
    }


    /// <summary>
    /// Fixes PersistObjectType to T, so the inherited CreateNewNECOPOPS instantiates T. NECOPOPS
    /// exposes the cached list already cast to T.
    /// </summary>
    [Serializable]
    public abstract class NECOUI<T> : BaseNECOUI 
        where T : NECOPOPS
    {
        public override System.Type PersistObjectType
        {
            get { return typeof(T); }
        }

        /// <summary>
        /// A screen without a business object of its own (lookups, report filters) has no catalog
        /// name: empty. Screens that call their business layer override this with their catalog name.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get { return string.Empty; }
        }

        public T NECOPOPS
        {
            get { return BaseTypeNECOPops as T; }
        }
    }
}
