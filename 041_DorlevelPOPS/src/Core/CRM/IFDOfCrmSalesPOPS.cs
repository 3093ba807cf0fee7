/*
 * Builds the filter for sales reports on TSFilterPOPS<IFDOfCrmSales>. After the base initializer
 * runs, it adds a lower date bound, an upper date bound and a user-ID list. Each of the three
 * carries a POPRequiredValidation with no group name.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core.Data;
using static Dorlevel.Catalog.Catalogs.LookUp;
using Dorlevel;
using Dorlevel.Data;
using Dorlevel.POPS.Core.Common;

namespace Dorlevel.POPS.Core.CRM
{
    /// <summary>
    /// Satış Raporları filtre ifadesi sınıfı  
    /// </summary>
    public class IFDOfCrmSalesPOPS : TSFilterPOPS<IFDOfCrmSales> // kalıcı filtre için DT_Filter gerektiğinden IFilterDataTransfer i inheritlememiz şart!!! 
    {
        protected override void DoInit()
        {
            // The base entries are registered before the three added here.
            base.DoInit();

            // pop larımızı oluşturarak filtremizde güzelce gözüksünler 
            NECOPOPForDAL pOfDateLowerBound = new NECOPOPForDAL();
            pOfDateLowerBound.LanguageResource = new LanguageResource(42, 390); // tarih seçtirsin kullanıcıya
            // No group name is passed here, unlike the grouped validators in the budget and
            // activity descriptors.
            pOfDateLowerBound.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("DateLowerBound", pOfDateLowerBound);

            NECOPOPForDAL pOfDateUpperBound = new NECOPOPForDAL();
            // Both bounds use resource pair (42, 390), so they share one label resource.
            pOfDateUpperBound.LanguageResource = new LanguageResource(42, 390); // tarih seçtirsin kullanıcıya
            pOfDateUpperBound.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("DateUpperBound", pOfDateUpperBound);

            NECOPOPForDAL pOfUserIDs = new NECOPOPForDAL();
            pOfUserIDs.LanguageResource = new LanguageResource(42, 391);
            // UserIDs is required like the dates, but it uses its own pair (42, 391).
            pOfUserIDs.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("UserIDs", pOfUserIDs);

        }
    }    
}
