/*
 * Extends MuhFisEkrPOPS for a grid bound to MuhFisEkrGridDAL. It adds three image-button actions:
 * subsidiary report, daily voucher report and open source module. Each action is tied to a data
 * column through DataColumnName.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Accounting;

namespace Dorlevel.POPS.Core.Accounting
{
	public class MuhFisEkrGridPOPS : MuhFisEkrPOPS
	{
		#region Constructors

		public MuhFisEkrGridPOPS()
			: base(typeof(MuhFisEkrGridDAL))
		{
		}

		#endregion

		#region Methods

		protected override void DoInit()
		{
			// The inherited line fields and text columns are added first, and these actions are
			// appended after them.
			base.DoInit();

			#region Show Subsidiary Report

			this.Add("ShowSubsidiaryReport", new NECOPOPImgButtonAction
			{
				LanguageResource = new LanguageResource(12, 107),

				DataColumnName = "SUBSIDIARYREPORT"
			});

			#endregion

			#region Show "Show Daily Voucher Report Without Rate".

			this.Add("ShowClassicDailyVoucherReport", new NECOPOPImgButtonAction
			{
				LanguageResource = new LanguageResource(12, 220),

				DataColumnName = "DAILYVOUCHERREPORT"
			});

			#endregion

			#region Show Source Module

			//Get Source Module
			this.Add("OpenSourceModule", new NECOPOPImgButtonAction
			{
				LanguageResource = new LanguageResource(3881),

				DataColumnName = "OPENSOURCEMODULE"
			});

			#endregion
		}

		#endregion
	}
}
