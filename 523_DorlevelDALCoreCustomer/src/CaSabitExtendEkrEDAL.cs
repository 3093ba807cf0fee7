/*
 * Attaches two related objects to the CASABITEKR description mapping. It then adds a UI variant
 * with two image buttons and CustomerEDAL, which inherits everything unchanged.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Database;

namespace Dorlevel.DAL.Core.Customer
{
    [Serializable]
    public class CaSabitExtendEkrEDAL : CaSabitExtendEkrDAL
    {
        /// <summary>
        /// Each extended property reads its object by the id GetId returns for the number in its
        /// attribute, so the attribute number and the GetId argument must stay equal. The
        /// cardinality is declared from Zero to Single.
        /// </summary>
        [NECOExtendedDALProperty(1, DataCardinality.Zero, DataCardinality.Single)]
        public CaSabitEkEkrDAL Supplemental
        {
            get { return GetFieldObjectValue<CaSabitEkEkrDAL>(NECOExtendedDALPropertyAttribute.GetId(1)); }
        }

        [NECOExtendedDALProperty(2, DataCardinality.Zero, DataCardinality.Single)]
        public CariMektupDAL CustomerInfo
        {
            get { return GetFieldObjectValue<CariMektupDAL>(NECOExtendedDALPropertyAttribute.GetId(2)); }
        }
    }

    /// <summary>
    /// Declares the same two buttons as UICaSabitExtendEkrDAL, but both buttons here use one shared
    /// image.
    /// </summary>
    [Serializable]
    public class UICaSabitExtendEkrEDAL : CaSabitExtendEkrEDAL
    {
        [Dorlevel.Core.UI.ImgButtonExpression((int)CASABITEKR_FIELDS.SELECTCUSTOMER, "SELECTCUSTOMER",
            "'NImages/go.png'", "'SELECTCUSTOMER'", "CARI_KOD")]
        public string SelectCustomer
        {
            get
            {
                return String.Empty;
            }
        }
        [Dorlevel.Core.UI.ImgButtonExpression((int)CASABITEKR_FIELDS.SHOWTRANSACTIONS,
           "SHOWTRANSACTIONS", "'NImages/go.png'", "'SHOWTRANSACTIONS'", "CARI_KOD")]
        public string ShowTransactions
        {
            get
            {
                return String.Empty;
            }
        }
    }

    /// <summary>
    /// Adds no members; it gives the fully extended customer mapping its own type name.
    /// </summary>
    [Serializable]
    public class CustomerEDAL : CaSabitExtendEkrEDAL
    {
    }
}
