/*
 * Describes the fields of the FatAlanDAL record for the UI layer: the constructor binds the DAL
 * type, and DoInit registers five named field descriptors, each carrying a language resource for
 * its caption.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common.Design;

namespace Dorlevel.POPS.Common.Design
{   
    public class FatAlanPOPS : NECOPOPS
	{
        public FatAlanPOPS()
            : base(typeof(FatAlanDAL))
        {
		}

        protected override void DoInit()
        {
            NECOPOPForDAL c;

            // FieldNo is the only field here with a lookup, against the DESIGN_FATALAN catalog
            // with ALANNO as its key argument.
            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 96);
            c.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Design.DESIGN_FATALAN, "ALANNO"));
            this.Add("FieldNo", c);

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 89);
            this.Add("GrupNo", c);

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 310);
            this.Add("Description", c);

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 106);
            this.Add("Type", c);

            c = new NECOPOPForDAL();
            // Length alone takes a single-number resource id.
            c.LanguageResource = new Dorlevel.Core.LanguageResource(1613);
            this.Add("Length", c);
        }
    }
}
