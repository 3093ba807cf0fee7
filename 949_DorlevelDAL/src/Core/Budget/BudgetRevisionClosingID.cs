/*
 * Carries the inputs for closing or revising a budget as named values held by the NECOInputData
 * base. Each property reads and writes through GetValue and SetValue under a string key equal to
 * its own name, with the property type as the type argument.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core.Data;

namespace Dorlevel.DAL.Core.Budget
{
	[Serializable()]
	public class BudgetRevisionClosingID: NECOInputData
	{
		/// <summary>
		/// The key string appears twice in each property. If only the getter or only the setter is
		/// changed, reads and writes use different keys.
		/// </summary>
		public int ReviseClosingBudgetId
		{
			get
			{
				return GetValue<int>("ReviseClosingBudgetId");
			}
			set
			{
				SetValue<int>("ReviseClosingBudgetId", value);
			}
		}

		public BudgetRevisionClosingType RevisionClosingType
		{
			get
			{
				return GetValue<BudgetRevisionClosingType>("RevisionClosingType");
			}
			set
			{
				SetValue<BudgetRevisionClosingType>("RevisionClosingType", value);
			}
		}

		/// <summary>
		/// Yeni oluşacak Bütçenin Kodu
		/// </summary>
		public string BudgetCode
		{
			get
			{
				return GetValue<string>("BudgetCode");
			}
			set
			{
				SetValue<string>("BudgetCode", value);
			}
		}

		public string BudgetName
		{
			get
			{
				return GetValue<string>("BudgetName");
			}
			set
			{
				SetValue<string>("BudgetName", value);
			}
		}

		public string BudgetDescription
		{
			get
			{
				return GetValue<string>("BudgetDescription");
			}
			set
			{
				SetValue<string>("BudgetDescription", value);
			}
		}

		/// <summary>
		/// Yeni Oluşacak Bütçenin Tekrar veri Bilgileri
		/// </summary>
		public AJMRecurBase AJMRecurData
		{
			get
			{
				return GetValue<AJMRecurBase>("AJMRecurData");
			}
			set
			{
				SetValue<AJMRecurBase>("AJMRecurData", value);
			}
		}
	}
}
