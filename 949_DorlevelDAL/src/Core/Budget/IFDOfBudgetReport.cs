using System;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.Budget
{
	/// <summary>
	/// Defines IFDOfBudgetReportBase class.
	/// </summary>
	[Serializable]
	public class IFDOfBudgetReportBase : TSInputFilterData
	{
		/// <summary>
		/// Define public IFIntegerField 'BudgetId', Required=False.
		/// </summary>
		public int BudgetId
		{
			// Each value lives in the base filter store under a string key. Getter and setter must
			// use the same key, so rename both together.
			get { return base.GetValue<int>("BudgetId"); }
			set { base.SetValue<int>("BudgetId", value); }
		}

		/// <summary>
		/// Define public IFStringField 'BudgetCode', Required=False.
		/// </summary>
		public string BudgetCode
		{
			get { return base.GetValue<string>("BudgetCode"); }
			set { base.SetValue<string>("BudgetCode", value); }
		}

		/// <summary>
		/// Define public IFIntegerField 'TermId', Required=False.
		/// </summary>
		public int TermId
		{
			get { return base.GetValue<int>("TermId"); }
			set { base.SetValue<int>("TermId", value); }
		}

		/// <summary>
		/// Define public IFMultiSelectField 'TopComponents', Required=False.
		/// </summary>
		public string[] TopComponents
		{
			// Multi-select, so several top components are held as one string array.
			get { return base.GetValue<string[]>("TopComponents"); }
			set { base.SetValue<string[]>("TopComponents", value); }
		}
	}

	/// <summary>
	/// Balance-sheet filters. Budget, term and top components come from the base class; this class
	/// adds the detail level and the page-break option.
	/// </summary>
	[Serializable]
	public class IFDOfBudgetBalanceSheet : IFDOfBudgetReportBase
	{
		/// <summary>
		/// Define public IFIntegerField 'DetailType', Required=False.
		/// </summary>
		public ReportDetailType DetailType
		{
			get { return base.GetValue<ReportDetailType>("DetailType"); }
			set { base.SetValue<ReportDetailType>("DetailType", value); }
		}

		/// <summary>
		/// Define public boolean field 'PageBreakAfterActives', Required=False.
		/// </summary>
		public bool PageBreakAfterActives
		{
			get { return base.GetValue<bool>("PageBreakAfterActives"); }
			set { base.SetValue<bool>("PageBreakAfterActives", value); }
		}
	}

	
}
