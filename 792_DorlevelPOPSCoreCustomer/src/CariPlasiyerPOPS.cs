/*
 * Registers labels for five salesman columns: code, name, description, group code and GSM number.
 * Each one is a NECOPOPForDAL with a Customer-catalog language resource, keyed by property name.
 * The abstract generic base does the registration in DoInit for any T derived from
 * TblCariPlasiyerDAL and passes typeof(T) to NECOPOPS. CariPlasiyerPOPS fixes T to
 * CariPlasiyerDAL.
 */
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.Core;
using Catalogs = Dorlevel.Catalog.Catalogs;
namespace Dorlevel.POPS.Core.Customer
{
	public abstract class CariPlasiyerBasePOPS<T> : NECOPOPS where T : TblCariPlasiyerDAL
	{
	
		public CariPlasiyerBasePOPS() : base(typeof(T))
		{ }

        protected override void DoInit()
        {
			NECOPOPForDAL optPop = null;
			
			optPop = new NECOPOPForDAL();
            // The code and description columns reuse the invoice-account language IDs, so their
            // labels come from those catalog entries rather than from salesman-specific ones.
            optPop.LanguageResource = new LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.INVOICEACCOUNT_CODE);
            this.Add(nameof(CariPlasiyerDAL.SalesmanCode), optPop);

            optPop = new NECOPOPForDAL();
            optPop.LanguageResource = new LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.NAME);
            this.Add(nameof(CariPlasiyerDAL.Name), optPop);

            optPop = new NECOPOPForDAL();
            optPop.LanguageResource = new LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.INVOICEACCOUNT_DESCRIPTION);
            this.Add(nameof(CariPlasiyerDAL.SalesmanDescription), optPop);

            optPop = new NECOPOPForDAL();
            optPop.LanguageResource = new LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.GROUPCODE);
            this.Add(nameof(CariPlasiyerDAL.GroupCode), optPop);

            optPop = new NECOPOPForDAL();
            optPop.LanguageResource = new LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.GSM_NO);
            this.Add(nameof(CariPlasiyerDAL.GSMNo), optPop);
		}
	
	}
	
    /// <summary>
    /// Adds no settings of its own; every entry comes from the base DoInit.
    /// </summary>
    public class CariPlasiyerPOPS : CariPlasiyerBasePOPS<CariPlasiyerDAL>
	{
        public CariPlasiyerPOPS()
       { }
       }
}
