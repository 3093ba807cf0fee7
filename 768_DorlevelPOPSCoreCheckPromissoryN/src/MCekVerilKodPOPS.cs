/*
 * Describes the two editable fields of the issued-to code record backed by MCekVerilKodDAL. The
 * code holds up to 35 characters and is shown first. The name holds up to 100 characters and is
 * shown second. Both take their labels from resource group 9.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    /// <summary>
     /// Çek/PonotVerilmeKodu dataları için POP sınıfı 
     /// </summary>
    public class MCekVerilKodPOPS : NECOPOPS
    {
        /// <summary>
        /// Ctor
        /// </summary>
        public MCekVerilKodPOPS()
            : base(typeof(MCekVerilKodDAL))
        {


        }

        /// <summary>
        /// Init method
        /// </summary>
        protected override void DoInit()
        {
            // One variable is reused, but each field gets a freshly created instance before it is
            // added, so the two entries never share settings.
            NECOPOPForDAL popKod = null;

            //ÇKVerYGrupKod_Kod
            popKod = new NECOPOPForDAL();
            popKod.LanguageResource = new LanguageResource(9, 211);
            popKod.OrderIndex = 1;
            popKod.MaxLength = 35;
            this.Add("IssuedToCode", popKod);

            //ÇKVerYGrupKod_Ad
            popKod = new NECOPOPForDAL();
            popKod.LanguageResource = new LanguageResource(9, 608);
            popKod.OrderIndex = 2;
            popKod.MaxLength = 100;
            this.Add("IssuedToName", popKod);

        }
    }
}
