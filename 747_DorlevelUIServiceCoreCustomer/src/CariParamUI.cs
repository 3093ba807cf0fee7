using System;
using Dorlevel.Core;
using Dorlevel.POPS.Core.Customer;

namespace Dorlevel.UIService.Core.Customer
{
    /// <summary>
    /// Customer parameter settings. It derives from TSNECOUI over ParamPOPsCustomer instead of the
    /// customer filter base.
    /// </summary>
    public class CariParamUI : Dorlevel.UIService.Core.Common.TSNECOUI<Dorlevel.POPS.Params.ParamPOPsCustomer>
    {
        /// <summary>
        /// İş Nesnesinin Erp' deki Type Name
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_PARAM;
            }
        }

        /// <summary>
        /// Expression Builder' daki gözüken başlık
        /// </summary>
        public override LanguageResource Caption
        {
            // Entry 115 of the CUSTOMER caption table, built anew on every read.
            get { return new LanguageResource(Caption_Tables.CUSTOMER, 115); }
        }

    
    }
}
