namespace Dorlevel.DAL.Core.Inventory
{
    using System;

    /// <summary>
    /// Item transaction lines (STHAR) as the child set of an extended DAL, such as the items of
    /// InvoiceEDAL. Table and key come from StHarDAL.
    /// </summary>
    [Serializable]
    public class StHarEDAL : StHarDAL
    {
        [Dorlevel.Database.DAL.NECOExtendedDALProperty(1, Dorlevel.Database.DAL.DataCardinality.Zero, Dorlevel.Database.DAL.DataCardinality.Multiple)]
        public SSatiracDAL Items
        {
            get { return base.GetFieldObjectValue<SSatiracDAL>(Dorlevel.Database.DAL.NECOExtendedDALPropertyAttribute.GetId(1)); }
        }

        [Dorlevel.Database.DAL.NECOExtendedDALProperty(2, Dorlevel.Database.DAL.DataCardinality.Zero, Dorlevel.Database.DAL.DataCardinality.Multiple)]
        public SERITRADAL Serials
        {
            get { return base.GetFieldObjectValue<SERITRADAL>(Dorlevel.Database.DAL.NECOExtendedDALPropertyAttribute.GetId(2)); }
        }
    }
}
