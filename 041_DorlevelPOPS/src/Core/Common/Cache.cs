/*
 * Builds a new customer code field on each call. The field gets its label from the given module
 * and resource ids, a lookup on CARI_KOD in CUSTOMER_MASTER_INFO and a 15-character limit. A
 * required validation is added only when isRequired is true. For example, GetCustomerCode(44,
 * 1209, true) yields a required field labelled by resource 1209 of module 44.
 */
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Customer;
using Dorlevel.Core.UI;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.Common
{
    public static class Cache
    {    
        public static NECOPOPForDAL GetCustomerCode(int langModId, int langResId, bool isRequired)
        {
            NECOPOPForDAL customerCode = new NECOPOPForDAL();
            customerCode.LanguageResource = new LanguageResource(langModId, langResId);
            customerCode.LookUps.Add(new POPForLookUp(CUSTOMER_MASTER_INFO, "CARI_KOD"));
            customerCode.MaxLength = 15;

            if (isRequired)
                customerCode.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));

            // Each call returns its own instance, so two field sets calling this do not share one
            // field object.
            return customerCode;
        }
    }
}
