/*
 * Builds the filter-screen field settings for survey lists in three generic layers, each one
 * deriving from the last: survey, answer list, and x-based answer list. Each DoInit first runs its
 * base's DoInit and then adds its own named entries. As a result, the deepest class holds the
 * Printer, File, Scale and Report entries from FilterPOPS plus every entry added here. Most fields
 * come as lower/upper bound pairs that are set up identically apart from their key.
 */
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.Common;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core.UI;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.CRM
{

	/// <SUMMARY>
	/// Anket tablosuna ait POP class'ıdır.
	/// </SUMMARY>
	/// <seealso cref="Dorlevel.POPS.Core.Common.TSFilterPOPS"/>
	/// <seealso cref="Dorlevel.DAL.Core.CRM.IFDOfCRMSurvey"/>
	public class CRMSurveyPOPS<IFData> : TSFilterPOPS<IFData>
        where IFData : IFDOfCRMSurvey
    {
		protected override void DoInit()
		{
			// Runs first so that the Printer, File, Scale and Report entries from FilterPOPS exist
			// before the range fields are added.
			base.DoInit();

			// Each survey code bound looks up the survey code list and reads its ANKETKODU column,
			// is tied to the survey code CodeID, and takes at most 15 characters. Unlike the date
			// bounds, neither bound carries a required validation.
			NECOPOPForDAL POP_LOWER_SURVEYCODE = new NECOPOPForDAL();
			POP_LOWER_SURVEYCODE.LanguageResource = new LanguageResource(42, 1165);
			POP_LOWER_SURVEYCODE.LookUps.Add(new POPForLookUp(LookUp.Core.CRM.CRM_SURVEY_CODE, "ANKETKODU"));
			POP_LOWER_SURVEYCODE.CodeID = Code.Core.CRM.SURVEY_CODE;
			POP_LOWER_SURVEYCODE.MaxLength = 15;
			this.Add("SurveyCodeLowerBound", POP_LOWER_SURVEYCODE);

			// Repeats the lower bound's settings exactly, so a change to one bound should be made
			// to the other as well to keep the range consistent.
			NECOPOPForDAL POP_UPPER_SURVEYCODE = new NECOPOPForDAL();
			POP_UPPER_SURVEYCODE.LanguageResource = new LanguageResource(42, 1165);
			POP_UPPER_SURVEYCODE.LookUps.Add(new POPForLookUp(LookUp.Core.CRM.CRM_SURVEY_CODE, "ANKETKODU"));
			POP_UPPER_SURVEYCODE.CodeID = Code.Core.CRM.SURVEY_CODE;
			POP_UPPER_SURVEYCODE.MaxLength = 15;
			this.Add("SurveyCodeUpperBound", POP_UPPER_SURVEYCODE);

			// Group codes are capped at 8 characters rather than 15, and they read the GRUPKODU
			// column from the survey category lookup.
			NECOPOPForDAL POP_LOWER_SURVEYGROUPCODE = new NECOPOPForDAL();
			POP_LOWER_SURVEYGROUPCODE.LanguageResource = new LanguageResource(42, 1214);
			POP_LOWER_SURVEYGROUPCODE.LookUps.Add(new POPForLookUp(LookUp.Core.CRM.CRM_SURVEY_CATEGORY_CODE, "GRUPKODU"));
			POP_LOWER_SURVEYGROUPCODE.CodeID = Code.Core.CRM.SURVEY_GROUP_CODE;
			POP_LOWER_SURVEYGROUPCODE.MaxLength = 8;
			this.Add("SurveyGroupCodeLowerBound", POP_LOWER_SURVEYGROUPCODE);

			NECOPOPForDAL POP_UPPER_SURVEYGROUPCODE = new NECOPOPForDAL();
			POP_UPPER_SURVEYGROUPCODE.LanguageResource = new LanguageResource(42, 1214);
			POP_UPPER_SURVEYGROUPCODE.LookUps.Add(new POPForLookUp(LookUp.Core.CRM.CRM_SURVEY_CATEGORY_CODE, "GRUPKODU"));
			POP_UPPER_SURVEYGROUPCODE.CodeID = Code.Core.CRM.SURVEY_GROUP_CODE;
			POP_UPPER_SURVEYGROUPCODE.MaxLength = 8;
			this.Add("SurveyGroupCodeUpperBound", POP_UPPER_SURVEYGROUPCODE);

			// The project code range reuses the accounting project code lookup and CodeID instead
			// of a CRM one.
			NECOPOPForDAL POP_LOWER_PROJECTCODE = new NECOPOPForDAL();
			POP_LOWER_PROJECTCODE.LanguageResource = new LanguageResource(42, 384);
			POP_LOWER_PROJECTCODE.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACC_PROJECT_CODE, "PROJE_KODU"));
			POP_LOWER_PROJECTCODE.CodeID = Code.Core.Account.PROJECT_CODE;
			POP_LOWER_PROJECTCODE.MaxLength = 15;
			this.Add("ProjectCodeLowerBound", POP_LOWER_PROJECTCODE);

			NECOPOPForDAL POP_UPPER_PROJECTCODE = new NECOPOPForDAL();
			POP_UPPER_PROJECTCODE.LanguageResource = new LanguageResource(42, 384);
			POP_UPPER_PROJECTCODE.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACC_PROJECT_CODE, "PROJE_KODU"));
			POP_UPPER_PROJECTCODE.CodeID = Code.Core.Account.PROJECT_CODE;
			POP_UPPER_PROJECTCODE.MaxLength = 15;
			this.Add("ProjectCodeUpperBound", POP_UPPER_PROJECTCODE);
		}
	}

	/// <summary>
	/// Anket tablosuna ait POP class'ıdır.
	/// </summary>
	/// <seealso cref="CRMSurveyPOPS{IFData}"/>
	/// <seealso cref="Dorlevel.DAL.Core.CRM.IFDOfCRMSurveyAnsList"/>
	public class CRMSurveyAnsListPOPS<IFData> : CRMSurveyPOPS<IFData>
		where IFData : IFDOfCRMSurveyAnsList
	{

		protected override void DoInit()
		{
			// Keeps all the survey, group and project ranges from CRMSurveyPOPS, then adds two
			// option entries.
			base.DoInit();

			// Participation type and the user-defined-fields flag carry only a label resource,
			// with no lookup, length limit or validation.
			NECOPOPForDAL POP_CBO_PARTICIPATIONTYPE = new NECOPOPForDAL();
			POP_CBO_PARTICIPATIONTYPE.LanguageResource = new LanguageResource(42, 1181);
			this.Add("ParticipationType", POP_CBO_PARTICIPATIONTYPE);

			NECOPOPForDAL POP_RCHK_USERDEFINEDFIELDS = new NECOPOPForDAL();
			POP_RCHK_USERDEFINEDFIELDS.LanguageResource = new LanguageResource(42, 1025);
			this.Add("PrintCustomerUserDefinedFields", POP_RCHK_USERDEFINEDFIELDS);
		}

	}

	/// <summary>
	/// Anket tablosuna ait POP class'ıdır.
	/// </summary>
	/// <seealso cref="CRMSurveyAnsListPOPS{IFData}"/>
	/// <seealso cref="Dorlevel.DAL.Core.CRM.IFDOfCRMXBasedSurveyAnsList"/>
	public class CRMXBasedSurveyAnsListPOPS<IFData> : CRMSurveyAnsListPOPS<IFData>
		where IFData : IFDOfCRMXBasedSurveyAnsList
	{
		protected override void DoInit()
		{
			// Calling the base first stacks this class's subject, date and content group ranges on
			// top of everything from CRMSurveyAnsListPOPS and CRMSurveyPOPS.
			base.DoInit();

			// The subject bounds use the same survey code lookup as the survey code range but read
			// its KONU column, and they allow up to 100 characters.
			NECOPOPForDAL POP_LOWER_SUBJECT = new NECOPOPForDAL();
			POP_LOWER_SUBJECT.LanguageResource = new LanguageResource(42, 1168);
			POP_LOWER_SUBJECT.LookUps.Add(new POPForLookUp(LookUp.Core.CRM.CRM_SURVEY_CODE, "KONU"));
			POP_LOWER_SUBJECT.CodeID = Code.Core.CRM.SURVEY_SUBJECT;
			POP_LOWER_SUBJECT.MaxLength = 100;
			this.Add("SurveySubjectLowerBound", POP_LOWER_SUBJECT);

			NECOPOPForDAL POP_UPPER_SUBJECT = new NECOPOPForDAL();
			POP_UPPER_SUBJECT.LanguageResource = new LanguageResource(42, 1168);
			POP_UPPER_SUBJECT.LookUps.Add(new POPForLookUp(LookUp.Core.CRM.CRM_SURVEY_CODE, "KONU"));
			POP_UPPER_SUBJECT.CodeID = Code.Core.CRM.SURVEY_SUBJECT;
			POP_UPPER_SUBJECT.MaxLength = 100;
			this.Add("SurveySubjectUpperBound", POP_UPPER_SUBJECT);

			// The date bounds are the only entries in this file with a POPRequiredValidation, so
			// both ends of the date range must be filled. They set no lookup or MaxLength.
			NECOPOPForDAL POP_LOWER_DATE = new NECOPOPForDAL();
			POP_LOWER_DATE.LanguageResource = new LanguageResource(42, 165);
			POP_LOWER_DATE.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
			this.Add("DateLowerBound", POP_LOWER_DATE);

			NECOPOPForDAL POP_UPPER_DATE = new NECOPOPForDAL();
			POP_UPPER_DATE.LanguageResource = new LanguageResource(42, 165);
			POP_UPPER_DATE.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
			this.Add("DateUpperBound", POP_UPPER_DATE);

			// Content group codes use the survey content group lookup and are capped at 8
			// characters, the same as survey group codes.
			NECOPOPForDAL POP_LOWER_CONTENTGROUPCODE = new NECOPOPForDAL();
			POP_LOWER_CONTENTGROUPCODE.LanguageResource = new LanguageResource(42, 1203);
			POP_LOWER_CONTENTGROUPCODE.LookUps.Add(new POPForLookUp(LookUp.Core.CRM.CRM_SURVEYCONTENTGROUP, "GRUPKODU"));
			POP_LOWER_CONTENTGROUPCODE.CodeID = Code.Core.CRM.SURVEY_CONTENT_GROUP_CODE;
			POP_LOWER_CONTENTGROUPCODE.MaxLength = 8;
			this.Add("ContentGroupCodeLowerBound", POP_LOWER_CONTENTGROUPCODE);

			NECOPOPForDAL POP_UPPER_CONTENTGROUPCODE = new NECOPOPForDAL();
			POP_UPPER_CONTENTGROUPCODE.LanguageResource = new LanguageResource(42, 1203);
			POP_UPPER_CONTENTGROUPCODE.LookUps.Add(new POPForLookUp(LookUp.Core.CRM.CRM_SURVEYCONTENTGROUP, "GRUPKODU"));
			POP_UPPER_CONTENTGROUPCODE.CodeID = Code.Core.CRM.SURVEY_CONTENT_GROUP_CODE;
			POP_UPPER_CONTENTGROUPCODE.MaxLength = 8;
			this.Add("ContentGroupCodeUpperBound", POP_UPPER_CONTENTGROUPCODE);
		}
	}
}
