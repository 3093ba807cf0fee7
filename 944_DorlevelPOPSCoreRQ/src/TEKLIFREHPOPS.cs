/*
 * Labels the columns of TEKLIFREH rows with five entries keyed by uppercase column names.
 * FATIRS_NO and CARI_KODU are the same column names the other classes use in their lookups, and
 * each entry has only a label.
 */
using static Dorlevel.Catalog.Catalogs.LookUp.Core;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.RQ;
namespace Dorlevel.POPS.Core.RQ
{
    //satin alma talebini listeleme
    public class TEKLIFREHPOPS : NECOPOPS
    {
        public TEKLIFREHPOPS()
            : base(typeof(TEKLIFREH))
        { }

        /// <summary>
        /// Registers its entries without calling base.DoInit first, so no base registration runs
        /// ahead of them in this method.
        /// </summary>
        protected override void DoInit()
        {
            NECOPOPForDAL pop;

            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 1047)//TALEP NUM
            };
            Add("FATIRS_NO", pop);

            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 173)
            };
            Add("CARI_KODU", pop);

            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 342)
            };
            Add("CARI_ISIM", pop);

            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 172)
            };
            Add("TARIH", pop);

            pop = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(40, 75)
            };
            Add("ACIKLAMA", pop);
        }
    }
}
