/*
 * Describes the main customer screen over CariAnaPOPS, bound to CUSTOMER_CARIANADM.
 * CustomerFilterUI creates an instance of this class to get the field definitions that its filters
 * offer.
 */
using System;
using Dorlevel.POPS.Core.Common;
using Dorlevel.POPS.Core;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.Core.UI;
using Dorlevel.UIService.Common;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;
using Dorlevel.UIService.Core.Common;
using System.Windows.Forms;
using Dorlevel.Catalog;

namespace Dorlevel.UIService.Core.Customer
{
    public class CariAnaUI : TSNECOUI<CariAnaPOPS>
    {
        #region Nesnenein Bll karsiligi
        public override String BusinessObjectTypeName
        {
            #region get
            get
            {
                return Catalogs.DM.Core.Customer.CUSTOMER_CARIANADM;
            }
            #endregion
        }
        #endregion

        // <summary>
        /// Nesnenin dilden alinacak basligi
        /// </summary>
        public override LanguageResource Caption
        {
            get
            {
                // Unlike the other screens, this one takes its caption from the Base module with
                // no entry number.
                return new LanguageResource(AllModulesContext.Base);
            }
        }
    }
}
