/*
 * Registers settings for the TakvimMasDAL type's Code and Description fields in DoInit, each with
 * its own NECOPOPForDAL and language resource id. Neither field has any validation added.
 */
using Dorlevel.Core.UI;

namespace Dorlevel.POPS.Common
{
    public class TakvimMasPOPS : NECOPOPS
    {
        public TakvimMasPOPS()
            : base(typeof(Dorlevel.DAL.Common.TakvimMasDAL))
        {
            
        }

        protected override void DoInit()
        {
            NECOPOPForDAL p;
            p = new NECOPOPForDAL();
            p.LanguageResource = new Dorlevel.Core.LanguageResource(55);
            Add("Code", p);

            p = new NECOPOPForDAL();
            p.LanguageResource = new Dorlevel.Core.LanguageResource(201);
            Add("Description", p);
            
        }
    }
}
