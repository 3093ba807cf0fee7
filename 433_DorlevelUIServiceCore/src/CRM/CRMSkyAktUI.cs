/*
 * UI service for complaint activities. It names the business object type and caption and adds two
 * view actions to the action list. It also has two helpers that call business logic through
 * InvokeBll: one gets the next activity code and one looks up an activity type description.
 */
using System.Collections.Generic;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.Common;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;

namespace Dorlevel.UIService.Core.CRM
{
	public class CRMSkyAktUI : TSNECOUI<CRMSkyAktUIPOPS>
    {
		#region Constant Action Codes

		public const string VIEW_ACTIVITYLIST = "ViewActivityList";
		public const string VIEW_COMPLAINTS = "ViewComplaints";

		#endregion

		#region Metadata

		public override string BusinessObjectTypeName
		{
			get { return Catalogs.DM.Core.CRM.CRM_COMPLAINTACTIVITYUIDM; }
		}

		public override LanguageResource Caption
		{
			get { return new LanguageResource(42, 85); }
		}

		/// <summary>
		/// Asks CRMCommonBLL for the next ComplaintActivity incremental value, passing the
		/// representative id as a string, and returns the result as text.
		/// </summary>
		public string GetNextActivityCode(int CustomerRepresentative)
		{
			return InvokeBll(Catalogs.BLL.Core.CRM.CRMCommonBLL, "GetNextIncrementalField", CRMIncrementalField.ComplaintActivity, CustomerRepresentative.ToString()).ToString();
		}

		/// <summary>
		/// Base actions are prepared first, and then the two view actions are written by indexer. A
		/// base entry under the same key is therefore replaced rather than causing an exception.
		/// Both actions share one group resource.
		/// </summary>
		protected override void DoPrepareActionsData(IBusinessControlContainer cc, Dictionary<string, UIActionData> list)
		{
			base.DoPrepareActionsData(cc, list);

			list[VIEW_COMPLAINTS] = new UIActionData(VIEW_COMPLAINTS)
			{
				Group = new LanguageResource(42, 1366),
				Description = new LanguageResource(42, 1026),
				ImageFileName = "musteri_temsilcisi_sikayet_listesi1616.png"
			};
			list[VIEW_ACTIVITYLIST] = new UIActionData(VIEW_ACTIVITYLIST)
			{
				Group = new LanguageResource(42, 1366),
				Description = new LanguageResource(42, 1034),
				ImageFileName = "sikayet_aktivite_listesi1616.png"
			};
		}

		/// <summary>
		/// Looks up the description through the activity type DM, not through this class's own
		/// BusinessObjectTypeName.
		/// </summary>
		public string GetActivityDescription(string ActivityCode)
		{
			return InvokeBll(Catalogs.DM.Core.CRM.CRM_COMPLAINTACTIVITYTYPEDM, "GetActivityTypeDescription", ActivityCode).ToString();
		}

		#endregion
	}
}
