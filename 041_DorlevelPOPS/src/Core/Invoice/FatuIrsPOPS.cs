/*
 * Runs the FatuIrsBasePOPS setup over FatuIrsDAL, then relabels DeliveryDate and makes
 * DocumentNumber required under the InvMasterVal tag. This relies on base.DoInit having registered
 * both entries.
 */
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Core.UI;

namespace Dorlevel.POPS.Core.Invoice
{
	public class FatuIrsPOPS : FatuIrsBasePOPS
	{
		public FatuIrsPOPS()
			: base(typeof(FatuIrsDAL))
		{ }

		protected override void DoInit()
		{
			base.DoInit();

			this["DeliveryDate"].LanguageResource = new LanguageResource(1, 1584);

			(this["DocumentNumber"] as NECOPOPForDAL).ValidationList.Add(
				new POPValidationData(new POPRequiredValidation(), "InvMasterVal"));
		}
	}
}
