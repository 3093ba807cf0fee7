using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.DAL.Core.Invoice
{
    /// <summary>
    /// Dal parent that has complete access to fatura_ekstra table.
    /// </summary>
    /// <remarks>
    /// <para>Parent DAL to be able to reach the data in the tblfatuek table.</para>
    /// </remarks>
    [Guid("70D5F773-5059-483A-955A-7832BFAA68E1")]
    [Serializable]
    public class InvoiceEDAL : UIFatuIrsDAL
    {
        #region props
        /// <summary>Child access to tblfatuek.</summary> 
        [NECOExtendedDALProperty(1, DataCardinality.Zero, DataCardinality.Single)]
        public FatuEkDAL Supplemental
        {
            // The cardinality is One to ZeroOrOne, so an invoice need not have a supplemental
            // FATUEK row. The id comes from extended property index 1.
            get { return GetFieldObjectValue<FatuEkDAL>(NECOExtendedDALPropertyAttribute.GetId(1)); }
        }

        /// <summary>Invoice items</summary>
        [NECOExtendedDALProperty(2, DataCardinality.Zero, DataCardinality.Multiple)]
        public StHarEDAL Items
        {
            // Lines are ZeroOrMore, so an invoice may have no items at all. Extended property
            // index 2 holds the whole line set in one StHarEDAL.
            get { return GetFieldObjectValue<StHarEDAL>(NECOExtendedDALPropertyAttribute.GetId(2)); }
        }
        #endregion
    }
}
