/*
 * Custom field UI for complaint activity extension records, pairing CRMSkyAktEkPOPS with
 * TBLCRMSkyAktEkDAL and setting a caption.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Core.UI;

namespace Dorlevel.UIService.Core.CRM
{
	public sealed class TBLCRMSkyAktEkUI : CustomFieldUI<CRMSkyAktEkPOPS, TBLCRMSkyAktEkDAL>
	{
		#region Constructor & Destructors

		/// <summary>
		/// One constructor passes a CustomFields set to the base and the other uses the base
		/// default.
		/// </summary>
		public TBLCRMSkyAktEkUI(CustomFields customFields) : base(customFields) { }
		public TBLCRMSkyAktEkUI() : base() { }

		#endregion

		#region Metadata

		public override LanguageResource Caption
		{
			get { return new LanguageResource(42, 1109); }
		}

		#endregion
	}
}
