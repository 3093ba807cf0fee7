/*
 * Narrows ReportingGroupPOPS to TSReportingGroupDAL types and inherits its Code and Description
 * entries unchanged.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Common;
using Dorlevel.POPS.Common;

namespace Dorlevel.POPS.Core.Common
{
	public class TSReportingGroupPOPS<T> : ReportingGroupPOPS<T>
		where T: TSReportingGroupDAL

	{
		public TSReportingGroupPOPS()
			: base()
		{
		}
	}
}
