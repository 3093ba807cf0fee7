/*
 * Configures a report UI on the customer filter base: the generic arguments give the base its
 * parameter and data types, and the two overrides supply the catalog type name and caption.
 */
using System;
using Dorlevel.Core;

namespace Dorlevel.UIService.Core.Customer.Reports
{
    public class CompoundInterestListUI : Dorlevel.UIService.Core.Customer.Common.CustomerFilterUI<Dorlevel.POPS.Core.Customer.Reports.IFDOfCompoundInterestListPOPS, Dorlevel.DAL.Core.Customer.Reports.IFDOfCompoundInterestList>
    {

        /// <summary>
        /// İş Nesnesinin Erp' deki Type Name
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.IDM.Core.Customer.CUSTOMER_COMPOUND_INTEREST_LIST;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                // A new resource object is built on every read, so callers never share one
                // instance.
                return new LanguageResource(Caption_Tables.CUSTOMER, 601);
            }
        }
    }
}
