/*
 * Provides the marketing activity summary service. It fetches summary values for one activity code
 * through InvokeBll. It also adds three actions to the action list that the base class prepares
 * first. Each action is keyed by its name constant, has an empty group, and takes its description
 * from a language resource.
 */
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.UIService.Core.CRM
{
	public class CRMMarketingActivitySummaryUI : TSNECOUI<CRMMarketingActivitySummaryPOPS>
	{
		public override string BusinessObjectTypeName
		{
			get { return Dorlevel.Catalog.Catalogs.BLL.Core.CRM.CRM_MARKETINGACTIVITYSUMMARY; }
		}

		public override Dorlevel.Core.LanguageResource Caption
		{
			get { return new Dorlevel.Core.LanguageResource(42, 149); }
		}

		/// <summary>
		/// The operation name string is passed verbatim and must match the business-side name
		/// exactly. The as cast returns null for a result of another type.
		/// </summary>
		public CRMMarketingActivitySummaryID GetSummaryInfo(string markActCode)
		{
			object returnValue = this.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CRM.CRM_MARKETINGACTIVITYSUMMARY, "GetMarketingActivtySummaryValues", markActCode);

			return returnValue as CRMMarketingActivitySummaryID;
		}

		#region Actions

		/// <summary>
		/// These constants serve both as the dictionary keys and as the action names, so other code
		/// can look the actions up by them.
		/// </summary>
		public const string SHOW_MARKETING_ACTIVITY = "OpenMarketingActivity";
		public const string OPEN_MARKETING_ACTIVITY_NOTES = "OpenMarketingActivityNotesGrid";
		public const string NEW_MARKETING_ACTIVITY_NOTE = "NewMarketingActivityNote";

		protected override void DoPrepareActionsData(IBusinessControlContainer cc, Dictionary<string, UIActionData> list)
		{
			// Base actions are added first. Assigning through the indexer replaces any base entry
			// with the same key instead of throwing, as Add would.
			base.DoPrepareActionsData(cc, list);

			// general actions
			list[SHOW_MARKETING_ACTIVITY] = new UIActionData(SHOW_MARKETING_ACTIVITY)
			{
				Group = (CaptionResource)"",
				Description = (CaptionResource)new Dorlevel.Core.LanguageResource(42, 1846)
			};
			
			list[OPEN_MARKETING_ACTIVITY_NOTES] = new UIActionData(OPEN_MARKETING_ACTIVITY_NOTES)
			{
				Group = (CaptionResource)"",
				Description = (CaptionResource)new Dorlevel.Core.LanguageResource(42, 1847)
			};
			
			list[NEW_MARKETING_ACTIVITY_NOTE] = new UIActionData(NEW_MARKETING_ACTIVITY_NOTE)
			{
				Group = (CaptionResource)"",
				Description = (CaptionResource)new Dorlevel.Core.LanguageResource(42, 1850)
			};
		}

		#endregion Actions
	}
}
