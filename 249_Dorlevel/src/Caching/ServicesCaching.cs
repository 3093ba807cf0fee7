/*
 * Builds the fixed list of services, pairing each ServiceName value with its display caption.
 */
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Core;
using Dorlevel.Data;

namespace Dorlevel.Caching
{
    public static class ServicesCaching
    {
        /// <summary>
        /// Nothing is stored between calls: each call builds a new array of the six services in the
        /// order shown.
        /// </summary>
        public static ServiceData[] PrepareServiceList()
        {
            List<ServiceData> result = new List<ServiceData>();
            result.Add(new ServiceData(ServiceName.DataCenter, (CaptionResource)"Data center service"));
            result.Add(new ServiceData(ServiceName.BLL, (CaptionResource)"Business logic (bll) service"));
            result.Add(new ServiceData(ServiceName.Notification, (CaptionResource)"Notification (ntf) service"));
            result.Add(new ServiceData(ServiceName.Report, (CaptionResource)"Reporting service"));
            result.Add(new ServiceData(ServiceName.Trace, (CaptionResource)"Tracing service"));
            result.Add(new ServiceData(ServiceName.AJM, (CaptionResource)"Async job management(ajm) service"));

            return result.ToArray();
        }


    }
}
