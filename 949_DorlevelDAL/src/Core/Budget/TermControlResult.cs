/*
 * Pairs a term number with a BudgetTermControlResultType, both kept in the NECOSerializableData
 * value store under keys equal to the property names.
 */
using System;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Budget 
{
	public class TermControlResult : NECOSerializableData
	{
		/// <summary>
		/// Sıra numarası
		/// </summary>
		public Int32 TermNumber
		{
			get { return GetValue<Int32>("TermNumber"); }
			set { SetValue<Int32>("TermNumber" ,value); }
		}

		/// <summary>
		/// Kontrolden elde edilen sonuç
		/// </summary>
		public BudgetTermControlResultType Result
		{
			get { return GetValue<BudgetTermControlResultType>("Result"); }
			set { SetValue<BudgetTermControlResultType>("Result", value); }
		}
	}
}
