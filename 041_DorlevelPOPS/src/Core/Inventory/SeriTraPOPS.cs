/*
 * Registers three entries over SERITRADAL in DoInit. STOK_KODU is the only one marked as a find
 * key field; SERI_NO and ACIK1 are each given only a language resource.
 */
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Core.UI;

namespace Dorlevel.POPS.Core.Inventory
{
	public class SeriTraPOPS : NECOPOPS
	{
		public SeriTraPOPS()
			: base(typeof(SERITRADAL))
		{ }

		protected override void DoInit()
		{
			NECOPOPForDAL newPOP;

			newPOP = new NECOPOPForDAL();
			newPOP.IsFindKeyField = true;
			newPOP.LanguageResource = new LanguageResource(4, 521);
			this.Add("STOK_KODU", newPOP);

			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(4, 1984);
			this.Add("SERI_NO", newPOP);
			
			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(42, 30);
			this.Add("ACIK1", newPOP);
		}
	}
}
