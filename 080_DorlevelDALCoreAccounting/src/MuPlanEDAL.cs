/*
 * Extends MuPlanEkrDAL with a read-only Supplemental record, a MuPlanEkDAL fetched from the base
 * field store under extended id 1.
 */
using Dorlevel.Database.DAL;
using System;

namespace Dorlevel.DAL.Core.Accounting
{
	[Serializable]
	public class MuPlanEDAL : MuPlanEkrDAL
	{
		[NECOExtendedDALProperty(1, DataCardinality.Single, DataCardinality.Single)]
		public MuPlanEkDAL Supplemental
		{
			get
			{
				return base.GetFieldObjectValue<MuPlanEkDAL>(NECOExtendedDALPropertyAttribute.GetId(1));
			}
		}

		public MuPlanEDAL()
		{
		}
	}
}
