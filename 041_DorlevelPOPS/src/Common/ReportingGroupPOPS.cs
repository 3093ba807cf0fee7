/*
 * Describes the Code and Description fields of a reporting-group DAL T. Both are required, and
 * Code is marked as the find key. TSReportingGroupPOPS and StGrupPOPS inherit these two entries
 * unchanged.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Core.Data;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory;
using static Dorlevel.Catalog.Catalogs.LookUp.Common;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Customer;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting;
using Dorlevel.DAL.Common;

namespace Dorlevel.POPS.Common
{
	public class ReportingGroupPOPS<T> : NECOPOPS
		where T : ReportingGroupDAL

	{
		public ReportingGroupPOPS()
			: base(typeof(T))
		{
		}

		protected override void DoInit()
		{
			#region  Code
			NECOPOPForDAL popCode = new NECOPOPForDAL();
            // IsFindKeyField is set only on Code in this class.
            popCode.IsFindKeyField = true;
            popCode.LanguageResource = new LanguageResource(LangMessageIDs.ReportingGroup, LangMessageID.Code);
			// Both entries add a POPRequiredValidation without a tag string, unlike the CRM
			// entries, which pass one.
			popCode.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
			Add("Code", popCode);
			#endregion  Code

			#region  Description
			NECOPOPForDAL popDescription = new NECOPOPForDAL();
            popDescription.LanguageResource = new LanguageResource(LangMessageIDs.ReportingGroup, LangMessageID.Description);
			popDescription.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
			Add("Description", popDescription);
			#endregion  Description


		}
	}
}
