/*
 * Client side of object persistency. Each method passes its arguments to the ObjectPersistencyBLL
 * named by BusinessObjectTypeName. Saved instances are addressed by GUID, and the latest one for a
 * business key is returned as a string.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.POPS.Common;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common;
namespace Dorlevel.UIService.Common
{
    public class ObjectPersistencyUI : NECOUI<ObjectPersistencyPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.BLL.ROP.ObjectPersistencyBLL; }
        }

        public override LanguageResource Caption
        {
			get { return new LanguageResource(5); }
        }

        /// <summary>
        /// The business method invoked is GetObjectsInfo. The "as" cast yields null if the result
        /// is not a List of ROPInformation.
        /// </summary>
        public List<ROPInformation> GetObjectInfo(string UserName, int ModuleId, int ProgramId)
        {
            return InvokeBll(BusinessObjectTypeName, "GetObjectsInfo",UserName,ModuleId,ProgramId) as List<ROPInformation>;
        }
        /// <summary>
        /// Gives null when the result is not a string.
        /// </summary>
        public string GetLastObjectGuid(string BusinessKey)
        {
            return InvokeBll(BusinessObjectTypeName, "GetLastObjectGuid", BusinessKey) as string;
        }
        public void RemoveObject(Guid instanceGuid)
		{
			InvokeBll(BusinessObjectTypeName, "RemoveObject", instanceGuid);
		}
		/// <summary>
		/// Returns the restored object untyped, so callers must cast it themselves.
		/// </summary>
		public object RestoreObject(Guid instanceGuid)
		{
			return InvokeBll(BusinessObjectTypeName, "RestoreObject", instanceGuid);
		}

        public void CreateObject()
        {
            InvokeBll(BusinessObjectTypeName, "CreateObject");
        }
    }
}
