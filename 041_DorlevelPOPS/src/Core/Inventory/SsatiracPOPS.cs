/*
 * Registers three description entries over SSatiracDAL, all with the same language resource (42,
 * 30). Description1 alone is flagged as a find key field, so Description2 and Description3 differ
 * only by key.
 */
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Core.UI;

namespace Dorlevel.POPS.Core.Inventory
{
	public class SSatiracPOPS : NECOPOPS
	{
		public SSatiracPOPS()
			: base(typeof(SSatiracDAL))
		{ }

		protected override void DoInit()
		{
			NECOPOPForDAL newPOP;

			newPOP = new NECOPOPForDAL();
			newPOP.IsFindKeyField = true;
			newPOP.LanguageResource = new LanguageResource(42, 30);
			this.Add("Description1", newPOP);
			
			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(42, 30);
			this.Add("Description2", newPOP);
			
			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(42, 30);
			this.Add("Description3", newPOP);
		}
	}
}
