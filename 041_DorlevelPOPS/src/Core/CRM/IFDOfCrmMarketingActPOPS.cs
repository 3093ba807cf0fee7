/*
 * Builds filter entries for IFDOfCrmMarketingAct on top of those TSFilterPOPS registers. Two code
 * range ends, CodeBegin and CodeEnd, share one label and the marketing activity lookup. Two end
 * date range ends share another label. A status entry and three option entries, DisplayActNote,
 * PrintSummary and PrintFX, follow, each with only a label.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.Common;
using static Dorlevel.Catalog.Catalogs;

namespace Dorlevel.POPS.Core.CRM
{
    public class IFDOfCrmMarketingActPOPS : TSFilterPOPS<IFDOfCrmMarketingAct>
    {


        protected override void DoInit()
        {
            // Base entries are registered first, and the entries below are added after them.
            base.DoInit();

            NECOPOPForDAL pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(LanguageResourceType.Universal, 150);//	Kod
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.CRM.CRM_MARKACT_CODE, "PAZAKTKOD"));
            this.Add("CodeBegin", pop);


            // A fresh instance for each key; reusing pop without new would leave CodeBegin and
            // CodeEnd pointing at one object, so a change to one would change both.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(LanguageResourceType.Universal, 150);//	Kod
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.CRM.CRM_MARKACT_CODE, "PAZAKTKOD"));
            this.Add("CodeEnd", pop);

            // The end date range entries get no lookup, unlike the code range above.
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(LanguageResourceType.Universal, 153);//	Bitiþ Tarihi
            this.Add("EndDateBegin", pop);
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(LanguageResourceType.Universal, 153);//	Bitiþ Tarihi
            this.Add("EndDateEnd", pop);
           
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(LanguageResourceType.Universal, 928);//	Statü
            this.Add("ActivityStatus", pop);
            
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(LanguageResourceType.Universal, 1272);//	Pazarlama Faaliyeti Notlarýný Göster
            this.Add("DisplayActNote", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(LanguageResourceType.Universal, 1273);//	Pazarlama Faaliyeti Özetini Yazdýr
            this.Add("PrintSummary", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(LanguageResourceType.Universal, 1321);//	Pazarlama Faaliyeti Form Bilgilerini Göster
            this.Add("PrintFX", pop);
        }
    }


}
