/*
 * Adds to the CRM record a generic Items value. It is read from the slot id that
 * NECOExtendedDALPropertyAttribute.GetId derives from 1, matching the number in the attribute.
 */
using System;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.CRM
{
    [Serializable]
    public class CRMAdayFirsatBaseEDAL<T> : CrmAdayFirsatBaseDAL where T : AdayFirsatUrunBaseDAL
    {
        [NECOExtendedDALProperty(1, DataCardinality.Zero, DataCardinality.Multiple)]
        public T Items
        {
            get { return GetFieldObjectValue<T>(NECOExtendedDALPropertyAttribute.GetId(1)); }
        }
    }
}
