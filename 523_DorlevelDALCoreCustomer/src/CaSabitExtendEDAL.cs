/*
 * Adds two related objects to the CASABIT customer mapping, a CASABITEKDAL and a CariMektupDAL.
 * Each is fetched through GetFieldObjectValue using the id that GetId returns for the number given
 * in its attribute.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Database;

namespace Dorlevel.DAL.Core.Customer
{
    [Serializable]
    public class CaSabitExtendEDAL : CaSabitExtendDAL
    {
        [NECOExtendedDALProperty(1, DataCardinality.Zero, DataCardinality.Single)]
        public CASABITEKDAL Supplemental
        {
            get { return GetFieldObjectValue<CASABITEKDAL>(NECOExtendedDALPropertyAttribute.GetId(1)); }
        }

        [NECOExtendedDALProperty(2, DataCardinality.Zero, DataCardinality.Single)]
        public CariMektupDAL CustomerInfo
        {
            get { return GetFieldObjectValue<CariMektupDAL>(NECOExtendedDALPropertyAttribute.GetId(2)); }
        }

    }
}
