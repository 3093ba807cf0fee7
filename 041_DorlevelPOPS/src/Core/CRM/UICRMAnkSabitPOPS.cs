/*
 * Extends the survey field descriptors with UI-only entries: a SelectSurvey image button and
 * caption entries for status, category and project descriptions, added after base.DoInit registers
 * the shared fields.
 */
using System;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;

namespace Dorlevel.POPS.Core.CRM
{
	/// <summary> Anket Sabit UIPOPS </summary>
	public class UICRMAnkSabitPOPS : CRMAnkSabitBasePOPS
	{
		public UICRMAnkSabitPOPS()
			: base(typeof(UICRMANKSABITDAL))
		{
		}

		/// <summary>
		/// Lets generic subclasses such as UICRMAnkSabitKatilimciEkrBasePOPS&lt;gtDAL&gt; supply
		/// their own DAL type.
		/// </summary>
		public UICRMAnkSabitPOPS(Type DalType)
			: base(DalType)
		{
		}

		/// <summary> DoInit </summary>
		protected override void DoInit()
		{
			base.DoInit();

			NECOPOPForDAL pop;

			NECOPOPImgButtonAction popImg = new NECOPOPImgButtonAction();
			// This caption uses the one-argument LanguageResource constructor, unlike the (42, id)
			// pairs used elsewhere.
			popImg.LanguageResource = new LanguageResource(3881);
			popImg.DataColumnName = "SelectSurvey";
			this.Add("SelectSurvey", popImg);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 928);
			this.Add("STATUSASSTRING", pop);


			
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 1534);
			this.Add("CategoryDescription", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 1116);
			this.Add("ProjectDescription", pop);
		}
	}
}
