/*
 * Extends the extended item row with two read-only linked objects; each getter passes the number
 * in its own attribute to NECOExtendedDALPropertyAttribute.GetId and asks the base class for the
 * object stored under the resulting id.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.DAL;

namespace Dorlevel.DAL.Core.Inventory
{
    [Serializable]
    public class ItemEDAL : StSabitExtendedEkrDAL
    {
        [NECOExtendedDALPropertyAttribute(1, DataCardinality.Single, DataCardinality.Single)]
        public StSabitEkEkrDAL Supplemental
        {
            get
            {
                return base.GetFieldObjectValue<StSabitEkEkrDAL>(NECOExtendedDALPropertyAttribute.GetId(1));
            }
        }        

        [NECOExtendedDALPropertyAttribute(2, DataCardinality.Single, DataCardinality.Single)]        
        public STOKBIL ItemInfo
        {
            get
            {
                return base.GetFieldObjectValue<STOKBIL>(NECOExtendedDALPropertyAttribute.GetId(2));
            }
        }        
    }
}
