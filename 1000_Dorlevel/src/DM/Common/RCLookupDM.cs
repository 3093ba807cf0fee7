/*
 * Fetches the single record whose return code column equals a given value, for showing a lookup's
 * description.
 */
using Dorlevel.Database.DAL;
using Dorlevel.Core.UI;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;

namespace Dorlevel.DM.Common
{
	public class RCLookupDM<T> : NECODMReadOnlyNavigation<T>, ILookUP
		where T : NECODALRoot
	{
		#region ILookUp Members

		public NECODALRoot GetLookUpDescription(string value, POPForLookUp popLookUp, SQLFilter dynamicFilter)
		{
			using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(false))
			{
				// All conditions are joined with AND: the code equality, plus the lookup's own
				// filter and the dynamic filter, each only when assigned.
				SQLAndGroup sqlAndGroup = new SQLAndGroup();
				sqlAndGroup.Filters.Add(
					new SQLCondition(
						popLookUp.ReturnCodeColName, SQLOperator.Equal, value
					)
				);

				if (popLookUp.Filter.Assigned())
				{
					sqlAndGroup.Filters.Add(popLookUp.Filter);
				}

				if (dynamicFilter.Assigned())
				{
					sqlAndGroup.Filters.Add(dynamicFilter);
				}

				sqb.AddFilter(sqlAndGroup);
				return FillBySelectQueryBuilder(sqb);
			}
		}
		#endregion
	}
}
