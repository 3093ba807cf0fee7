/*
 * Extends the MUHMAS row with a read-only VoucherDetail, read from the base store under the id
 * NECOExtendedDALPropertyAttribute.GetId returns for index 1.
 */
using System;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Accounting
{
    [Serializable]
	public class VoucherEDAL : MuhMasDAL
	{
		/// <summary>
		/// VoucherDetail (1 TO 1..R)
		/// </summary>
		[NECOExtendedDALProperty(1, DataCardinality.Single, DataCardinality.Multiple)]
		public MuhFisEkrGridDAL VoucherDetail 
		{
			get 
			{
				return GetFieldObjectValue<MuhFisEkrGridDAL>(NECOExtendedDALPropertyAttribute.GetId(1));
			}
		}
	}	// Ends Class VoucherEDAL
}
