/*
 * Builds the field descriptors for survey definition records: DoInit creates one NECOPOPForDAL per
 * property name, sets its caption resource and, for some fields, a date format, a lookup, a code
 * ID and validations, then registers it with Add. Derived classes pass their DAL type to the
 * constructor and call base.DoInit before adding their own entries, so these fields are registered
 * first.
 */
using System;
using Dorlevel.Core.UI;
using Dorlevel.DAL;
using Dorlevel.Core;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Database.DAL;

namespace Dorlevel.POPS.Core.CRM
{
	/// <summary> Anket Sabit POPS </summary>
	public abstract class CRMAnkSabitBasePOPS : NECOPOPS
	{
		/// <summary>
		/// Forwards the DAL type unchanged to NECOPOPS; each subclass picks it, for example
		/// UICRMAnkSabitPOPS passes UICRMANKSABITDAL.
		/// </summary>
		public CRMAnkSabitBasePOPS(Type DALType)
			: base(DALType)
		{
		}

		/// <summary> Popup sınıflarını ekler. </summary>
		protected override void DoInit()
		{
			// One variable is reused for every entry, so each block starts with new
			// NECOPOPForDAL() before setting any property.
			NECOPOPForDAL pop;

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42,1165);
			pop.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.CRM.CRM_SURVEY_CODE, "ANKETKODU"));

			this.Add("SurveyCode", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42,1168);
			this.Add("SurveySubject", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42,152);
			// Both survey dates use the same date-only format, so they stay
			// comparable.
			pop.DateFormat = DateTimeFormat.Date;
			this.Add("BeginDate", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42,153);
			pop.DateFormat = DateTimeFormat.Date;
			this.Add("EndDate", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42,1214);
			// The group field gets a lookup returning GRUPKODU and ACIKLAMA, and its entered value
			// is checked against the code ID stored in CodeID; this rule carries no tag, unlike
			// the rules on ProjectCode.
			pop.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.CRM.CRM_SURVEY_CATEGORY_CODE, "GRUPKODU", "ACIKLAMA"));
			pop.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.CRM.SURVEY_GROUP_CODE;
			pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID)));

			this.Add("GroupCode", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42,1197);
			this.Add("Explanation", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42,1198);
			this.Add("StatusAsChar", pop);

			// StatusAsChar and Status are separate keys that share the same caption resource.
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42,1198);
			this.Add("Status", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42,1175);
			// EnetsisUsage and EDorlevelUsageAsBool share one caption resource.
			this.Add("EnetsisUsage", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42,1175);
			this.Add("EDorlevelUsageAsBool", pop);




			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42,384);
			pop.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting.ACC_PROJECT_CODE, "PROJE_KODU", "PROJE_ACIKLAMA"));
			pop.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Account.PROJECT_CODE;

			// Both project rules, required and code-ID, are tagged "SurveyDefVal" and are added in
			// this order, so the presence rule comes before the code check in the list.
			pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "SurveyDefVal"));
			pop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pop.CodeID), "SurveyDefVal"));

			this.Add("ProjectCode", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42,1169);
			this.Add("SurveyHtmlTitle", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42,593);
			this.Add("WorkPlaceApprovalType", pop);

			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(42,594);
			this.Add("WorkPlaceApprovalID", pop);

		}
	}
}
