/*
 * Describes IDOfSummaryInfo as nine NECOPOPForInput entries: three opportunity counts and six
 * currency amounts. Each entry sets a CRM-group label and an NDSType, and none has a lookup,
 * length cap or validation. These entries use NECOPOPForInput rather than the NECOPOPForDAL used
 * by the DAL descriptors.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core.Common;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Core.Data;
using Dorlevel.POPS.Common;
using Dorlevel.POPS.Core.Common;
using static Dorlevel.Catalog.Catalogs.LookUp.Common;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Customer;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.POPS.Core.CRM
{
	public class SummaryInfoPOPS : NECOPOPS
	{

		public SummaryInfoPOPS()
			: base(typeof(IDOfSummaryInfo))
		{
		}

		protected override void DoInit()
		{
			#region  ClosedOpportunities
			// NDSType sets each field's value type. The three opportunity counts are None; every
			// amount from TotalOpportunityAmount onward is CurAmount. Keep a new field's type in
			// line with whether it holds a count or money.
			NECOPOPForInput popClosedOpportunities = new NECOPOPForInput();
			popClosedOpportunities.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.ClosedOpportunities);
			popClosedOpportunities.NDSType = NDSType.None;
			Add("ClosedOpportunities", popClosedOpportunities);
			#endregion  ClosedOpportunities

			#region  ReminingOpportunities
			// The key is spelled "ReminingOpportunities" while its message id is
			// RemainingOpportunities, so any lookup by key must use the key's spelling exactly.
			NECOPOPForInput popReminingOpportunities = new NECOPOPForInput();
			popReminingOpportunities.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.RemainingOpportunities);
			popReminingOpportunities.NDSType = NDSType.None;
			Add("ReminingOpportunities", popReminingOpportunities);
			#endregion  ReminingOpportunities

			#region  TotalOpportunities
			NECOPOPForInput popTotalOpportunities = new NECOPOPForInput();
			popTotalOpportunities.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.TotalOpportunities);
			popTotalOpportunities.NDSType = NDSType.None;
			Add("TotalOpportunities", popTotalOpportunities);
			#endregion  TotalOpportunities

			#region  TotalOpportunityAmount
			NECOPOPForInput popTotalOpportunityAmount = new NECOPOPForInput();
			// TotalOpportunityAmount reuses the TotalOpportunities message id. It therefore shares
			// its label with the count above and differs from it only in key and NDSType.
			popTotalOpportunityAmount.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.TotalOpportunities);
			popTotalOpportunityAmount.NDSType = NDSType.CurAmount;
			Add("TotalOpportunityAmount", popTotalOpportunityAmount);
			#endregion  TotalOpportunityAmount

			#region  WeightedOpportunityAmount
			NECOPOPForInput popWeightedOpportunityAmount = new NECOPOPForInput();
			// WeightedOpportunityAmount and TargetOpportunityAmount have their own message ids,
			// WeightedOpportunities and TargetOpportunities.
			popWeightedOpportunityAmount.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.WeightedOpportunities);
			popWeightedOpportunityAmount.NDSType = NDSType.CurAmount;
			Add("WeightedOpportunityAmount", popWeightedOpportunityAmount);
			#endregion  WeightedOpportunityAmount

			#region  TargetOpportunityAmount
			NECOPOPForInput popTargetOpportunityAmount = new NECOPOPForInput();
			popTargetOpportunityAmount.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.TargetOpportunities);
			popTargetOpportunityAmount.NDSType = NDSType.CurAmount;
			Add("TargetOpportunityAmount", popTargetOpportunityAmount);
			#endregion  TargetOpportunityAmount

			#region  CommittedSales
			NECOPOPForInput popCommittedSales = new NECOPOPForInput();
			// This entry and the next two sales entries follow the same pattern:
			// NDSType.CurAmount, and a message id with the same name as the key.
			popCommittedSales.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.CommittedSales);
			popCommittedSales.NDSType = NDSType.CurAmount;
			Add("CommittedSales", popCommittedSales);
			#endregion  CommittedSales

			#region  SalesEstimate
			NECOPOPForInput popSalesEstimate = new NECOPOPForInput();
			popSalesEstimate.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.SalesEstimate);
			popSalesEstimate.NDSType = NDSType.CurAmount;
			Add("SalesEstimate", popSalesEstimate);
			#endregion  SalesEstimate

			#region  SalesTarget
			NECOPOPForInput popSalesTarget = new NECOPOPForInput();
			popSalesTarget.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.SalesTarget);
			popSalesTarget.NDSType = NDSType.CurAmount;
			Add("SalesTarget", popSalesTarget);
			#endregion  SalesTarget
		}
	}
}
