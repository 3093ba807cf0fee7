/*
 * Carries the input filter for a customer transaction report: customer code, customer name and a
 * date range, each kept in the base filter under a key equal to its property name.
 */
using System;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.B2B.Reports
{
	[Serializable]
	public class IFDOfB2BCustTransaction : TSInputFilterData
	{
		public string CustomerCode
		{
			get
			{
				return base.GetValue<string>("CustomerCode");
			}
			set
			{
				base.SetValue<string>("CustomerCode", value);
			}
		}

		public string CustomerName
		{
			get
			{
				return base.GetValue<string>("CustomerName");
			}
			set
			{
				base.SetValue<string>("CustomerName", value);
			}
		}

		/// <summary>
		/// The two bounds are stored independently; their order is left to whoever reads the
		/// filter.
		/// </summary>
		public DateTime DateLowerBound
		{
			get
			{
				return base.GetValue<DateTime>("DateLowerBound");
			}
			set
			{
				base.SetValue<DateTime>("DateLowerBound", value);
			}
		}

		public DateTime DateUpperBound
		{
			get
			{
				return base.GetValue<DateTime>("DateUpperBound");
			}
			set
			{
				base.SetValue<DateTime>("DateUpperBound", value);
			}
		}
	}
}
