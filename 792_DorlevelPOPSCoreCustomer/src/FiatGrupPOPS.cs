/*
 * Registers Customer-catalog labels for the GroupCode and Description columns. The generic base
 * does this in DoInit for any T derived from TblFiatGrupDAL, and FiatGrupPOPS binds T to
 * FiatGrupDAL.
 */
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.Core;
using Catalogs = Dorlevel.Catalog.Catalogs;
namespace Dorlevel.POPS.Core.Customer
{
	public abstract class FiatGrupBasePOPS<T> : NECOPOPS where T : TblFiatGrupDAL
	{
		public FiatGrupBasePOPS() : base(typeof(T))
		{ }

        protected override void DoInit()
        {
			NECOPOPForDAL optPop = null;
			
			optPop = new NECOPOPForDAL();
            optPop.LanguageResource = new LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.GROUPCODE);
            // The key is taken with nameof on the base table type, which returns only the member
            // name, so it matches the property on any T.
            this.Add(nameof(TblFiatGrupDAL.GroupCode), optPop);

            optPop = new NECOPOPForDAL();
            optPop.LanguageResource = new LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.DESCRIPTION);
            this.Add(nameof(TblFiatGrupDAL.Description), optPop);
        }
	}
	
    public class FiatGrupPOPS : FiatGrupBasePOPS<FiatGrupDAL>
	{
       public FiatGrupPOPS()
       { }
       }
}
