/*
 * Extends the order header with two child objects taken from the field store. Their ids come from
 * NECOExtendedDALPropertyAttribute.GetId, called with the same numbers as in their attributes:
 * Items allows zero to many, and Supplemental exactly one. Both properties have getters only.
 */
namespace Dorlevel.DAL.Core.Invoice
{
    using Dorlevel.Database.DAL;
    using System;
    using System.Runtime.InteropServices;

    [Guid("67408CA4-E7AB-4523-B49C-63C2C30B9E60"), Serializable]
    public class OrderEDAL : UISipamasDAL
    {
        [NECOExtendedDALProperty(2, DataCardinality.Zero, DataCardinality.Multiple)]
        public SipatraEDAL Items
        {
            get
            {
                return base.GetFieldObjectValue<SipatraEDAL>(NECOExtendedDALPropertyAttribute.GetId(2));
            }
        }

        [NECOExtendedDALProperty(1, DataCardinality.Single, DataCardinality.Single)]
        public FatuEkDAL Supplemental
        {
            get
            {
                return base.GetFieldObjectValue<FatuEkDAL>(NECOExtendedDALPropertyAttribute.GetId(1));
            }
        }
    }
}
