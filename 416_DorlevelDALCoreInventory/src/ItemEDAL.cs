using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.DAL;

namespace Dorlevel.DAL.Core.Inventory
{
    [Serializable]
    public class ItemEDAL : StSabitExtendedEkrDAL
    {
        /// <summary>
        /// The attribute id 1 and the GetId argument below must match, or the getter looks up a
        /// different extended field. The cardinality is one to one.
        /// </summary>
        [NECOExtendedDALPropertyAttribute(1, DataCardinality.One, DataCardinality.One)]
        public StSabitEkEkrDAL Supplemental
        {
            get
            {
                return base.GetFieldObjectValue<StSabitEkEkrDAL>(NECOExtendedDALPropertyAttribute.GetId(1));
            }
        }        

        /// <summary>
        /// Same rule with id 2: the attribute id and the GetId argument change together.
        /// </summary>
        [NECOExtendedDALPropertyAttribute(2, DataCardinality.One, DataCardinality.One)]        
        public StokBilDAL ItemInfo
        {
            get
            {
                return base.GetFieldObjectValue<StokBilDAL>(NECOExtendedDALPropertyAttribute.GetId(2));
            }
        }        
    }
}
