/*
 * Gives callers object persistence: new objects are registered in ROPCache under a Guid and
 * restored from it by that Guid, while removal and listing go through RCObjectPersistencyDM. Each
 * DM-based method opens its own RCObjectPersistencyDM and disposes it before returning, so no
 * state is kept between calls.
 */
using System;
using System.Collections.Generic;
using RCDALROP = Dorlevel.DAL.Common;
using RCDMROP = Dorlevel.DM.ROP;
using RCDMCommon = Dorlevel.DM.Common;
using RCBLLCommon = Dorlevel.BLL.Common;


namespace Dorlevel.BLL.ROP
{
    public class ObjectPersistencyBLL : NECO.DRAVEVIA
    {
        public Guid CreateObject()
        {
            Guid instanceGuid;
            // The out Guid is the caller's only handle. The registered type is always
            // RCDALROP.NtfMessage, and the TimeSpan is ten minutes (0 h, 10 min, 0 s).
            ROPCache.CreateObject(typeof(RCDALROP.NtfMessage), new TimeSpan(0, 10, 0), null, null, out instanceGuid);
            return instanceGuid;
        }

        public Object RestoreObject(Guid instanceGuid)
        {
            return ROPCache.GetObject(instanceGuid);
        }

        public void RemoveObject(Guid instanceGuid)
        {
            // Removal deletes by primary key through the DM, not through ROPCache.
            using (RCDMROP.RCObjectPersistencyDM objDM = new RCDMROP.RCObjectPersistencyDM())
            {
                objDM.DeleteByPKValues(instanceGuid);
            }
        }

        public List<RCDALROP.ROPInformation> GetObjectsInfo(string UserName, int ModuleId, int ProgramId)
        {
            using (RCDMROP.RCObjectPersistencyDM objDM = new RCDMROP.RCObjectPersistencyDM())
            {
                return objDM.GetObjectsInfo(UserName, ModuleId, ProgramId);
            }
        }

        public List<RCDALROP.ROPInformation> GetObjectsInfoByBusinessKey(string BusinessKey)
        {
            using (RCDMROP.RCObjectPersistencyDM objDM = new RCDMROP.RCObjectPersistencyDM())
            {
                return objDM.GetObjectsInfoByBusinessKey(BusinessKey);
            }
        }

        public static string GetLastObjectGuid(string BusinessKey)
        {
            using (RCDMROP.RCObjectPersistencyDM objDM = new RCDMROP.RCObjectPersistencyDM())
            {
                return objDM.GetLastObjectGuid(BusinessKey);
            }
        }
    }
}
