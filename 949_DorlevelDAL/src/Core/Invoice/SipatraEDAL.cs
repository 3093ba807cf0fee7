namespace Dorlevel.DAL.Core.Invoice
{
    using Dorlevel.DAL.Common;
    using Dorlevel.DAL.Core.Common;
    using Dorlevel.DAL.Core.Inventory;
    using Dorlevel.Database.DAL;
    using Dorlevel.Packages;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Class representing a Sipatra.
    /// </summary>
    [Serializable]
    [Guid("E4D04E2F-5CD3-4B70-82D7-7BD00B7E1134")]
    public class SipatraEDAL : UISipatraDAL
    {
        /// <summary>
        /// Items and Serials have no setters. Their objects come from the field store under the
        /// extended id from GetId, not a plain slot index. Items and Serials are both declared
        /// Zero to Multiple.
        /// </summary>
        [NECOExtendedDALProperty(1, DataCardinality.Zero, DataCardinality.Multiple)]
        public SSatiracDAL Items
        {
            get { return base.GetFieldObjectValue<SSatiracDAL>(NECOExtendedDALPropertyAttribute.GetId(1)); }
        }

        [NECOExtendedDALProperty(2, DataCardinality.Zero, DataCardinality.Multiple)]
        public SERITRADAL Serials
        {
            get { return base.GetFieldObjectValue<SERITRADAL>(NECOExtendedDALPropertyAttribute.GetId(2)); }
        }
    }
}
