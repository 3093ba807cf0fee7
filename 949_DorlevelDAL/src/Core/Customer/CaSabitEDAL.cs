using Dorlevel.Core;
using Dorlevel.Database.DAL;
using System;

namespace Dorlevel.DAL.Core.Customer
{
    [Serializable()]
    public class CaSabitEDAL : CaSabitDAL
    {
        /// <summary>
        /// <![CDATA[Tüm Carisabit tablosuna ek olarak "Casabit Ek" tablosundaki alanlarý içerisinde barýndýrýr.]]>
        /// </summary>
        [NECOExtendedDALProperty(1, DataCardinality.Zero, DataCardinality.Single)]
        public CASABITEKDAL Supplemental
        {
            get
            {
                // The 1 passed to GetId must match the attribute's 1. The attribute marks the
                // extra row as optional, at most one per record.
                return GetFieldObjectValue<CASABITEKDAL>(NECOExtendedDALPropertyAttribute.GetId(1));
            }
        }
    }
}
