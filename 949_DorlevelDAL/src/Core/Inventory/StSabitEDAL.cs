/*
 * Extends StSabitDAL with a read-only Supplemental record of single-to-single cardinality. The
 * record is fetched as an object value under the id that NECOExtendedDALPropertyAttribute.GetId
 * derives from 1, the same number its attribute carries.
 */
using System;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Inventory
{
    [Serializable]
    public class StSabitEDAL : StSabitDAL
    {
        [NECOExtendedDALProperty(1, minCardinal: DataCardinality.Single, maxCardinal: DataCardinality.Single)]
        public TblStSabitEkDAL Supplemental
        {
            get
            {
                return GetFieldObjectValue<TblStSabitEkDAL>(NECOExtendedDALPropertyAttribute.GetId(1));
            }
        }
    }
}
