/*
 * Registers display labels for three columns of a DAL type: payment code, description and locked
 * flag. Each one is a NECOPOPForDAL with a Customer-catalog language resource, keyed by the
 * property name. The generic base does all the registration in DoInit for whatever T it is built
 * with. CaOdeMasPOPS supplies only CaOdeMasDAL as T.
 */
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.Core;
using Catalogs = Dorlevel.Catalog.Catalogs;
namespace Dorlevel.POPS.Core.Customer
{
	public abstract class CaOdeMasBasePOPS<T> : NECOPOPS where T : TblCaOdeMasDAL
	{
		public CaOdeMasBasePOPS() : base(typeof(T))
		{ }

        protected override void DoInit()
        {
			NECOPOPForDAL optPop = null;
			
			optPop = new NECOPOPForDAL();
            optPop.LanguageResource = new LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.PAYMENTCODE);
            // nameof yields only the bare member name, so the key string is the same whichever T
            // closes the base.
            this.Add(nameof(CaOdeMasDAL.PaymentCode), optPop);

            optPop = new NECOPOPForDAL();
            optPop.LanguageResource = new LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.DESCRIPTION);
            this.Add(nameof(CaOdeMasDAL.Description), optPop);

            optPop = new NECOPOPForDAL();
            optPop.LanguageResource = new LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.LOCKED);
            this.Add(nameof(CaOdeMasDAL.Locked), optPop);
		}
	}
	
    public class CaOdeMasPOPS : CaOdeMasBasePOPS<CaOdeMasDAL>
	{
       public CaOdeMasPOPS()
       { }
       }
}
