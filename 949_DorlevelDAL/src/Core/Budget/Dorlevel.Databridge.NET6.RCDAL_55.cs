/*
 * Carries the accounting data for one budget component in one term: account codes, tax rate and
 * tax account, planned amount, account types and how the account code is used. Values live in the
 * base data object's key/value store under keys equal to the property names.
 * BalanceSheetCodeAccountType is not stored; it classifies BalanceSheetAccCode by its first
 * character each time it is read.
 */
using System;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Budget
{
	[Serializable]
	public class ComponentBalanceSheetInfoDAL : NECOSerializableData
	{
		public int ComponentId
		{
			get
			{
				return base.GetValue<int>("ComponentId");
			}
			set
			{
				base.SetValue<int>("ComponentId", value);
			}
		}

		public string AccountCode
		{
			get
			{
				return base.GetValue<string>("AccountCode");
			}
			set
			{
				base.SetValue<string>("AccountCode", value);
			}
		}

		public string BalanceSheetAccCode
		{
			get
			{
				return base.GetValue<string>("BalanceSheetAccCode");
			}
			set
			{
				base.SetValue<string>("BalanceSheetAccCode", value);
			}
		}

		public string CashAccCode
		{
			get
			{
				return base.GetValue<string>("CashAccCode");
			}
			set
			{
				base.SetValue<string>("CashAccCode", value);
			}
		}

		public double TaxRate
		{
			get
			{
				return base.GetValue<double>("TaxRate");
			}
			set
			{
				base.SetValue<double>("TaxRate", value);
			}
		}

		public string TaxAccCode
		{
			get
			{
				return base.GetValue<string>("TaxAccCode");
			}
			set
			{
				base.SetValue<string>("TaxAccCode", value);
			}
		}

		public int TermId
		{
			get
			{
				return base.GetValue<int>("TermId");
			}
			set
			{
				base.SetValue<int>("TermId", value);
			}
		}

		public double PlannedAmount
		{
			get
			{
				return base.GetValue<double>("PlannedAmount");
			}
			set
			{
				base.SetValue<double>("PlannedAmount", value);
			}
		}

		public ComponentAccountCodeUsage AccountCodeUsage
		{
			get
			{
				return base.GetValue<ComponentAccountCodeUsage>("AccountCodeUsage");
			}
			set
			{
				base.SetValue<ComponentAccountCodeUsage>("AccountCodeUsage", value);
			}
		}

		public AccountType ComponentAccountType
		{
			get
			{
				return base.GetValue<AccountType>("ComponentAccountType");
			}
			set
			{
				base.SetValue<AccountType>("ComponentAccountType", value);
			}
		}

		/// <summary>
		/// '1' or '2' gives Asset, '3' to '5' gives Liability, and anything else gives None; for
		/// example, a code starting with '7' yields None.
		/// </summary>
		public AccountType BalanceSheetCodeAccountType
		{
			get
			{
				// An empty code returns None without indexing into it.
				if (this.BalanceSheetAccCode.Length > 0)
				{
					switch (this.BalanceSheetAccCode[0])
					{
					case '1':
					case '2':
						return AccountType.Asset;
					case '3':
					case '4':
					case '5':
						return AccountType.Liability;
					default:
						return AccountType.None;
					}
				}
				return AccountType.None;
			}
		}
	}
}
