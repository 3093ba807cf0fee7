/*
 * Base for survey definition UIs whose POPS derive from CRMAnkSabitBasePOPS, sharing one caption
 * and a loader for survey group codes.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.UIService.Core.CRM
{
	public abstract class CRMSurveyDefBaseUI<gtPOPS> : TSNECOUI<gtPOPS> where gtPOPS : CRMAnkSabitBasePOPS
	{
		#region Object Metadata

		public override LanguageResource Caption
		{
			get { return new LanguageResource(0, 3621); }
		}

		/// <summary>
		/// The "as" cast returns null when the result is not a CRMAnkGrupDAL.
		/// </summary>
		public CRMAnkGrupDAL LoadSurveyGroupCodes()
		{
			return InvokeBll(Catalogs.DM.Core.CRM.CRM_SURVEYCATEGORY, "LoadSurveyGroupCodes") as CRMAnkGrupDAL;
		}
		#endregion
	}
}
