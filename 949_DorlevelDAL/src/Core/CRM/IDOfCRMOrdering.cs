/*
 * Input data carrying an opportunity code, an order number, a type, an order date and a warehouse
 * code, each kept in the NECOInputData value store under a key equal to its property name.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using static Dorlevel.DAL.Common.CommonDALFields;

namespace Dorlevel.DAL.Core.CRM
{
	[Serializable]
	public class IDOfCRMOrdering : NECOInputData
	{
		#region Public property: OpportunityCode

		public String OpportunityCode
		{
			get { return GetValue<String>("OpportunityCode"); }
			set { SetValue<String>("OpportunityCode", value); }
		}

		#endregion

		#region Public property: OrderNo

		public String OrderNo
		{
			get { return GetValue<String>("OrderNo"); }
			set { SetValue<String>("OrderNo", value); }
		}

		#endregion

		#region Public property: Type

		/// <summary>
		/// Type is a free string here, not one of the DBEnum wrappers used for typed columns
		/// elsewhere, so this class does not check its value.
		/// </summary>
		public string Type
		{
			get { return GetValue<string>("Type"); }
			set { SetValue<string>("Type", value); }
		}

		#endregion

		#region Public property: OrderDate

		public DateTime OrderDate
		{
			get { return GetValue<DateTime>("OrderDate"); }
			set { SetValue<DateTime>("OrderDate", value); }
		}

		#endregion

		#region Public property: WarehouseCode

		public string WarehouseCode
		{
			get { return GetValue<string>("WarehouseCode"); }
			set { SetValue<string>("WarehouseCode", value); }
		}

		#endregion
	}
}
