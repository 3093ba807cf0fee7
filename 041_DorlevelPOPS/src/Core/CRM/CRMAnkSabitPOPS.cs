using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL;
using Dorlevel.Core.UI;

namespace Dorlevel.POPS.Core.CRM
{
	/// <summary> Anket Sabit POPS </summary>
	public class CRMAnkSabitPOPS : CRMAnkSabitBasePOPS
	{
		/// <summary>
		/// Binds the shared survey field settings to CRMANKSABITDAL and adds nothing beyond the
		/// base.
		/// </summary>
		public CRMAnkSabitPOPS()
			: base(typeof(CRMANKSABITDAL))
		{
		}

		/// <summary> Popup sınıflarını ekler. </summary>
		protected override void DoInit()
		{
			base.DoInit();
		}
	}
}
