/*
 * Adds the date-interval inputs to the customer aging filter: the interval list, its parameter, a
 * switch for per-interval day counts and the interval count. All four are added after the
 * CustomerAgingCommonPOPS entries.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Customer.Reports.Common;
namespace Dorlevel.POPS.Core.Customer.Reports.Common
{
    /// <summary>
    /// Yaşlandırma raporlarında Tarih Aralıkları parametresinin olduğu ekranlarda kullanılan POPS'tur. 
    /// </summary>
    public class CustomerAgingWithIntervalsCommonPOPS<idType> : CustomerAgingCommonPOPS<idType> where idType : CustomerAgingWithIntervalsCommonID
    {
        protected override void DoInit()
        {
            // Through the chained DoInit calls this registers the aging, project and customer
            // entries before these four.
            base.DoInit();
            NECOPOPForInput pop = new NECOPOPForInput();
            //Tarih Aralıkları
            pop.LanguageResource = new LanguageResource(5, 1556);
            pop.OrderIndex = 51;
            this.Add("DateIntervalList", pop);
            //Tarih Aralıkları Parametresi
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 0);
            pop.OrderIndex = 39;
            this.Add("DateIntervals", pop); 
            //Her aralıktaki gün sayısını göster
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 2362);
            pop.OrderIndex = 52;
            this.Add("DayCountInInterval", pop);
            //Aralık Sayısı
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 1555);
            // OrderIndex 38 and 39 place the count and the parameter next to DateIntervalTypeKV at
            // 37 in the base. The list and the day-count switch go to 51 and 52.
            pop.OrderIndex =38;
            this.Add("IntrvalCount", pop);
        }
    }
}
