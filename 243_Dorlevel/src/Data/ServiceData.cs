/*
 * Pairs a ServiceName with a caption and maps the name to its service configuration entry through
 * RCWCFConfig.
 */
using System;

using System.Runtime.Serialization;
using System.Collections;

using Dorlevel.Core;
using Dorlevel.Configuration;

namespace Dorlevel.Data
{
    /// <summary>
    /// RedCode'un servisleri tarafında tanımı olan özelliklerin tutulduğu sınıf.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ServiceData
    {
        public ServiceData(ServiceName serviceName, CaptionResource resource)
        {
            fServiceName = serviceName;
            fCaptionResource = resource;
        }

        #region Properties
        public ServiceName ServiceName
        {
            get { return fServiceName; }
        }

        public ServiceConfig GetConfig()
        {
            Hashtable hResult = new Hashtable();

            // The table is rebuilt on each call, so all six configuration lookups run even though
            // only one entry is returned.
            hResult[ServiceName.DataCenter] = RCWCFConfig.DataService;
            hResult[ServiceName.BLL] = RCWCFConfig.BLLService;
            hResult[ServiceName.Notification] = RCWCFConfig.NTFService;
            hResult[ServiceName.Report] = RCWCFConfig.ReportService;
            hResult[ServiceName.Trace] = RCWCFConfig.TraceService;
            hResult[ServiceName.AJM] = RCWCFConfig.AJMService;

            // The enum key is boxed and compared by value. A ServiceName outside these six gives
            // null through the as cast.
            return hResult[fServiceName] as ServiceConfig;
        }

        public CaptionResource CaptionResource
        {
            get { return fCaptionResource; }
        }
        #endregion

        #region Field
        [DataMember]
        ServiceName fServiceName;
        [DataMember]
        CaptionResource fCaptionResource;
        #endregion
    }
}
