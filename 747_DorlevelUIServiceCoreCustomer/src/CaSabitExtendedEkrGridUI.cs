/*
 * Describes an editable grid of extended customer account rows for the business object named by
 * CUSTOMER_UICASABITEXTEND_EKR_DM. GridColumns defines which fields appear as columns and in what
 * order, and GridOrderColumns defines the default sort. Both properties look up entries by name in
 * the inherited NECOPOPS collection. Two flags, both on by default, are exposed as
 * ActionSelectCustomerVisible and ActionShowTransactionVisible for the select-customer and
 * show-transactions action columns.
 */
using System;
using System.Collections.Generic;
using Dorlevel.POPS.Core.Common;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.POPS.Core;
using System.Data.SqlClient;
using Dorlevel.UIService.Core.Common;
using Dorlevel.Catalog;

namespace Dorlevel.UIService.Core.Customer
{
    /// <summary>
    /// Cari Hesaplar Grid Edit Show
    /// </summary>
    public class CaSabitExtendedEkrGridUI : InputGridNECOUI<UICaSabitExtendedEkrPOPS>
    {
        #region Fields

        /// <summary>
        /// Starts true, so the select-customer action counts as visible unless a caller sets the
        /// property to false.
        /// </summary>
        private bool fActionSelectCustomerVisible = true;

        /// <summary>
        /// Starts true in the same way, for the show-transactions action.
        /// </summary>
        private bool fActionShowTransactionVisible = true;
        #endregion

        #region Properties

        /// <summary>
        /// Cari Seçme Aksiyonu
        /// </summary>
        public bool ActionSelectCustomerVisible
        {
            get { return this.fActionSelectCustomerVisible; }
            set { this.fActionSelectCustomerVisible = value; }
        }

        /// <summary>
        /// İşlemleri Göster Aksiyonu
        /// </summary>
        public bool ActionShowTransactionVisible
        {
            get { return this.fActionShowTransactionVisible; }
            set { this.fActionShowTransactionVisible = value; }
        }

        // <summary>
        /// Nesnenin dilden alinacak basligi
        /// </summary>
        public override LanguageResource Caption
        {
            // A new LanguageResource is built on every read, pointing at entry 300 of the Customer
            // module's language resources.
            get { return new LanguageResource(AllModulesContext.Customer, 300); }
        }

        #region Nesnenein Bll karsiligi
        public override String BusinessObjectTypeName
        {
            #region get
            get
            {
                // The catalog constant ties this grid to its data-side object, and the base class
                // uses this name to reach it.
                return Catalogs.DM.Core.Customer.CUSTOMER_UICASABITEXTEND_EKR_DM;
            }
            #endregion
        }
        #endregion

        #region Grid ıcın POP Struct'LARI

        /// <summary>
        /// Because this is an iterator, the NECOPOPS lookups run only while the sequence is
        /// enumerated, and they run again on each enumeration. Any name that is renamed in the POPS
        /// type must also be renamed here.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // The two action columns are yielded before the data fields, so they come first in
                // the column order.
                yield return this.NECOPOPS["SelectCustomer"];
                yield return this.NECOPOPS["ShowTransactions"];
                yield return this.NECOPOPS["CustomerCode"];
                yield return this.NECOPOPS["CustomerName"];
                yield return this.NECOPOPS["CustomerPhone"];
                yield return this.NECOPOPS["CustomerPhone2"];
                yield return this.NECOPOPS["CustomerPhone3"];
                yield return this.NECOPOPS["Fax"];
                yield return this.NECOPOPS["Fax2"];
                yield return this.NECOPOPS["GSM1"];
                yield return this.NECOPOPS["GSM2"];
                yield return this.NECOPOPS["Email"];
                yield return this.NECOPOPS["Web"];
                yield return this.NECOPOPS["CurrentAddress"];
                yield return this.NECOPOPS["CurrentDistrict"];
                yield return this.NECOPOPS["CustomerProvince"];
                yield return this.NECOPOPS["CountryCode"];
                yield return this.NECOPOPS["ZipCode"];
                yield return this.NECOPOPS["TaxDept"];
                yield return this.NECOPOPS["TaxNumber"];
                yield return this.NECOPOPS["GroupCode"];
                yield return this.NECOPOPS["ReportCode1"];
                yield return this.NECOPOPS["ReportCode2"];
                yield return this.NECOPOPS["ReportCode3"];
                yield return this.NECOPOPS["ReportCode4"];
                yield return this.NECOPOPS["ReportCode5"];
            }
        }

        /// <summary>
        /// Only CustomerCode is yielded, so the grid's default order uses that single column.
        /// </summary>
        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return this.NECOPOPS["CustomerCode"];
            }
        }
        #endregion
        #endregion
    }
}
