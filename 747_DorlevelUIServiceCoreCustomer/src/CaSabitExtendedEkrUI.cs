/*
 * Describes the extra-fields screen for customer accounts over CurAccInfoPOPS. It supplies only a
 * caption and the name of the business object, and it inherits all other behaviour from TSNECOUI.
 */
using System;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.UIService.Common;
using Dorlevel.UIService.Core.Common;
using Dorlevel.Catalog;


namespace Dorlevel.UIService.Core.Customer
{
    /// <summary>
    /// Cari Hesaplar Ekstra Alanları
    /// </summary>
    public class CaSabitExtendedEkrUI : TSNECOUI<CurAccInfoPOPS>
    {
        // <summary>
        /// Nesnenin dilden alinacak basligi
        /// </summary>
        public override LanguageResource Caption
        {
            get
            {
                // The caption comes from entry 304 of the Customer module, and a new resource
                // object is created on each read.
                return new LanguageResource(AllModulesContext.Customer, 304);
            }
        }

        #region Nesnenein Bll karsiligi
        public override String BusinessObjectTypeName
        {
            #region get
            get
            {
                // This name selects the data-side object for the extra-fields screen. It differs
                // from the constant used by the grid variant.
                return Catalogs.DM.Core.Customer.CUSTOMER_CASABITEXTEND_EKR_DM;
            }
            #endregion
        }
        #endregion
    }
}
