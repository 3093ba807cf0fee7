/*
 * Adds participant-count and grade descriptors on top of the survey UI fields, then specializes
 * them for two screens. Each DoInit calls base.DoInit first, so the entries from
 * CRMAnkSabitBasePOPS and UICRMAnkSabitPOPS exist before these are added or changed.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Data;

namespace Dorlevel.POPS.Core.CRM
{
	public abstract class UICRMAnkSabitKatilimciEkrBasePOPS<gtDAL> : UICRMAnkSabitPOPS
		where gtDAL : UICRMANKSABITKATILIMCIEKRDAL
	{
		/// <summary>
		/// typeof(gtDAL) goes up through UICRMAnkSabitPOPS(Type), so each closed generic subclass
		/// binds to its own DAL, constrained to UICRMANKSABITKATILIMCIEKRDAL or a type derived from
		/// it.
		/// </summary>
		public UICRMAnkSabitKatilimciEkrBasePOPS()
			: base(typeof(gtDAL))
		{
		}

		/// <summary> Popup sınıflarını ekler. </summary>
		protected override void DoInit()
		{
			base.DoInit();

			#region Yeni Kod
			NECOPOPForDAL pop;

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 2462);
			this.Add("TotalCustomerCount", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 2463);
			this.Add("TotalUserCount", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 2554);
			// Both grade fields use NDSType.Amount.
			pop.NDSType = NDSType.Amount;
			this.Add("SurveyGrade", pop);


			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42, 2555);
			pop.NDSType = NDSType.Amount;
			this.Add("SurveyAverageGrade", pop);
			#endregion
		}
	}


	public class UICRMAnkSabitKatilimciEkrPOPS : UICRMAnkSabitKatilimciEkrBasePOPS<UICRMANKSABITKATILIMCIEKRDAL>
	{
		/// <summary> Popup sınıflarını ekler. </summary>
		protected override void DoInit()
		{
			base.DoInit();

			NECOPOPImgButtonAction popImg = new NECOPOPImgButtonAction();
			popImg.LanguageResource = new LanguageResource(42, 2402);
			popImg.DataColumnName = "NewParticipiant";
			this.Add("NewParticipiant", popImg);
		}
	}

	/// <summary> Anket tanım ekranı pops </summary>
	public class UICrmAnkSabitDefinitionEkrPOPS : UICRMAnkSabitKatilimciEkrBasePOPS<UICRMANKSABITDEFINITIONEKRDAL>
	{
		/// <summary> Popup sınıflarını ekler. </summary>
		protected override void DoInit()
		{
			base.DoInit();
			// Replaces the caption of the SelectSurvey button added by UICRMAnkSabitPOPS; this
			// needs base.DoInit to run first, since before that call the entry has not been added.
			this["SelectSurvey"].LanguageResource = new LanguageResource(42, 2515);
		}
	}
}
