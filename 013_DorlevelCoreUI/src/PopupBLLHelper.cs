/*
 * Packs a business-logic call into a Hashtable with fixed string keys. BLLInvokeParams collects
 * logon detail, class names, method name and arguments. CreateBLLInvokeParamTable always writes
 * logon, UI class, persist class, business class and method name, and adds the service name,
 * argument array, interface name, session flag and NPS data only when present.
 * CreateWithDefaultParams and the matching overload build the common case from plain arguments.
 */
using System;
using System.Collections;

using Dorlevel.Database;
using Dorlevel.Packages;
using Dorlevel.Core.UI;

namespace Dorlevel.Core.UI
{
    public class BLLInvokeParams
    {
        public LogonDetail LogonDetail;
        public NPSData NPSData;
        public string UIClassName;
        public string PersistObjectTypeName;
        public string BusinessObjectTypeName;
        public string BusinessWFServiceName;
        public object[] MethodParams;
        public Type InterfaceType;
        public string MethodName;
        public bool DontUseClientDBSession;
    }
    
    public static class BLLInvokeHelper
    {
        public static Hashtable CreateBLLInvokeParamTable(BLLInvokeParams invokeParams)
        {
            Hashtable paramHT = new Hashtable();
            // These five keys are added even when their values are null, since Hashtable accepts
            // null values, so the keys are always present in the table.
            paramHT.Add("_LOGONDETAIL", invokeParams.LogonDetail);
            paramHT.Add("_UICLASSNAME", invokeParams.UIClassName);
            paramHT.Add("_PERSISTCLASSNAME", invokeParams.PersistObjectTypeName);
            paramHT.Add("_BLLCLASSNAME", invokeParams.BusinessObjectTypeName);
            paramHT.Add("_METHODNAME", invokeParams.MethodName);

            if (RCCoreLib.Assigned(invokeParams.BusinessWFServiceName))
            {
                paramHT.Add("_BLLSERVICENAME", invokeParams.BusinessWFServiceName);
            }

            if (RCCoreLib.Assigned(invokeParams.MethodParams))
            {
                paramHT.Add("_METHODPARAMVALUES", invokeParams.MethodParams);
            }

            if (RCCoreLib.Assigned(invokeParams.InterfaceType))
            {
                // Only the short type Name is stored, without namespace or assembly.
                paramHT.Add("_INTERFACETYPENAME", invokeParams.InterfaceType.Name);
            }

            // The key is added only when the flag is true; a false value leaves the key absent
            // instead of storing false.
            if (invokeParams.DontUseClientDBSession)
            {
                paramHT.Add("_DONTUSECLIENTDBSESSION", true);
            }

            // NPS data is left out when unassigned or when its IsEmpty reports true.
            if (RCCoreLib.Assigned(invokeParams.NPSData) && !invokeParams.NPSData.IsEmpty)
            {
                paramHT.Add("_ACTIVENPSDATA", invokeParams.NPSData); 
            }

            return paramHT;

        }

        /// <summary>
        /// Fills only the session flag, interface, method, arguments, logon and business class
        /// name. NPSData, UIClassName, PersistObjectTypeName and BusinessWFServiceName stay null,
        /// so the table holds null under the UI and persist class keys and has no service-name or
        /// NPS keys.
        /// </summary>
        public static BLLInvokeParams CreateWithDefaultParams(string bllClassName, LogonDetail LD, bool dontUseClientDBSession, Type interfaceType, string methodName, object[] methodParam)
        {
            return new BLLInvokeParams()
            {
                DontUseClientDBSession = dontUseClientDBSession,
                InterfaceType = interfaceType,
                MethodName = methodName,
                MethodParams = methodParam,
                LogonDetail = LD,
                BusinessObjectTypeName = bllClassName
            };
        }

        /// <summary>
        /// Takes bllClassName after interfaceType, unlike CreateWithDefaultParams, which takes it
        /// first.
        /// </summary>
        public static Hashtable CreateBLLInvokeParamTable(LogonDetail LD, bool dontUseClientDBSession, Type interfaceType, string bllClassName, string methodName, object[] methodParam)
        {
            return CreateBLLInvokeParamTable(
                CreateWithDefaultParams(bllClassName, LD, dontUseClientDBSession, interfaceType, methodName, methodParam));
        }

    }
}
