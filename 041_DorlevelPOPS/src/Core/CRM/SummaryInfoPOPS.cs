using Dorlevel.Core.UI;
using Dorlevel.Core.Common;
using Dorlevel.Core.Data;
using Dorlevel.Database.DAL.FilterInputData.Core.CRM;
using Dorlevel.Database.DAL.FilterInputData.Core;
using Dorlevel.POPS.Common;
using Dorlevel.POPS.Core.Common.Filter;
using Dorlevel.POPS.Core.Common;
using Dorlevel.Catalog.Catalogs.LookUp.Common;
using Dorlevel.Catalog.Catalogs.LookUp.Core.Customer;
using Dorlevel.POPS.Common.Critic.GLMasters.Filter;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.POPS.Core.CRM
{
	/// <summary>
	/// CRM summary figures bound to IDOfSummaryInfo. These fields are built as NECOPOPForInput
	/// rather than NECOPOPForDAL, and none of them has a validation.
	/// </summary>
	public class SummaryInfoPOPS : NECOPOPS
	{

		public SummaryInfoPOPS()
			: base(typeof(IDOfSummaryInfo))
		{
		}

		protected override void DoInit()
		{
			#region  ClosedOpportunities
			// NDSType sets each field's value type. The three opportunity counts are Int32; every
			// amount from TotalOpportunityAmount onward is Currency. Keep a new field's type in
			// line with whether it holds a count or money.
			NECOPOPForInput popClosedOpportunities = new NECOPOPForInput();
			popClosedOpportunities.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.ClosedOpportunities);
			popClosedOpportunities.NDSType = NDSType.Int32;
			Add("ClosedOpportunities", popClosedOpportunities);
			#endregion  ClosedOpportunities

			#region  ReminingOpportunities
			NECOPOPForInput popReminingOpportunities = new NECOPOPForInput();
			popReminingOpportunities.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.RemainingOpportunities);
			popReminingOpportunities.NDSType = NDSType.Int32;
			Add("ReminingOpportunities", popReminingOpportunities);
			#endregion  ReminingOpportunities

			#region  TotalOpportunities
			NECOPOPForInput popTotalOpportunities = new NECOPOPForInput();
			popTotalOpportunities.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.TotalOpportunities);
			popTotalOpportunities.NDSType = NDSType.Int32;
			Add("TotalOpportunities", popTotalOpportunities);
			#endregion  TotalOpportunities

			#region  TotalOpportunityAmount
			// From here on every field is a money figure typed as Currency.
			NECOPOPForInput popTotalOpportunityAmount = new NECOPOPForInput();
			popTotalOpportunityAmount.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.TotalOpportunities);
			popTotalOpportunityAmount.NDSType = NDSType.Currency;
			Add("TotalOpportunityAmount", popTotalOpportunityAmount);
			#endregion  TotalOpportunityAmount

			#region  WeightedOpportunityAmount
			NECOPOPForInput popWeightedOpportunityAmount = new NECOPOPForInput();
			popWeightedOpportunityAmount.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.WeightedOpportunities);
			popWeightedOpportunityAmount.NDSType = NDSType.Currency;
			Add("WeightedOpportunityAmount", popWeightedOpportunityAmount);
			#endregion  WeightedOpportunityAmount

			#region  TargetOpportunityAmount
			NECOPOPForInput popTargetOpportunityAmount = new NECOPOPForInput();
			popTargetOpportunityAmount.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.TargetOpportunities);
			popTargetOpportunityAmount.NDSType = NDSType.Currency;
			Add("TargetOpportunityAmount", popTargetOpportunityAmount);
			#endregion  TargetOpportunityAmount

			#region  CommittedSales
			// CommittedSales, SalesEstimate and SalesTarget close the list, typed Currency like
			// the opportunity amounts.
			NECOPOPForInput popCommittedSales = new NECOPOPForInput();
			popCommittedSales.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.CommittedSales);
			popCommittedSales.NDSType = NDSType.Currency;
			Add("CommittedSales", popCommittedSales);
			#endregion  CommittedSales

			#region  SalesEstimate
			NECOPOPForInput popSalesEstimate = new NECOPOPForInput();
			popSalesEstimate.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.SalesEstimate);
			popSalesEstimate.NDSType = NDSType.Currency;
			Add("SalesEstimate", popSalesEstimate);
			#endregion  SalesEstimate

			#region  SalesTarget
			NECOPOPForInput popSalesTarget = new NECOPOPForInput();
			popSalesTarget.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.SalesTarget);
			popSalesTarget.NDSType = NDSType.Currency;
			Add("SalesTarget", popSalesTarget);
			#endregion  SalesTarget
		}
	}
}
