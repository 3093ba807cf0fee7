/*
 * Declares a parameter-lookup WCF contract exposed under the name BLLService. The package, module
 * and program list queries take raw data items and narrow step by step: modules are selected by
 * package id, and programs by package and module id. ReadFldValues passes the TabValues list by
 * ref, so the list the service sends back replaces the caller's list.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Dorlevel.Core;
using Dorlevel.Core.Data;
using Dorlevel.Database;
using Dorlevel.DAL.Common;
using Dorlevel.Data;

namespace Dorlevel.Proxy.Params
{
    [ServiceContract(Namespace = RCConstants.RC_SERVICE_NAMESPACE, Name= "BLLService")]
    public interface IRCParamService
    {
        //Package Level Infos

        [OperationContract()]
        List<InfoStruct> GetPackageList(List<RCRawDataItem> rawdataitems);

        [OperationContract()]
        List<InfoStruct> GetModuleList(List<RCRawDataItem> rawdataitems, int packageid);

        [OperationContract()]
        List<InfoStruct> GetProgramList(List<RCRawDataItem> rawdataitems, int packageid, int moduleid);
        
        [OperationContract()]
        List<ProgInfo> GetProgramFullList(List<RCRawDataItem> rawdataitems);

        [OperationContract()]
        List<KeyValuePair<InfoStruct,InfoStruct>> GetDistinctPackModList(List<RCRawDataItem> rawdataitems);
        
        [OperationContract()]
        void ReadFldValues(LogonDetail logonDetail, ref List<TabValues> TabVals);
    }
}
