/*
 * Extends the PROJE_EKR screen record with two read-only linked objects fetched by extended id: a
 * zero-to-one PROJEEKDAL under id 1 and a zero-to-many ProjeSirketDAL under id 2.
 */
using System;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.Database.DAL;
namespace Dorlevel.DAL.Core.Accounting
{
	[Serializable]
	public class PROJEEDAL : ProjeSCRDAL
	{
		[NECOExtendedDALProperty(1, DataCardinality.Zero, DataCardinality.Single)] public PROJEEKDAL Additional { get { return GetFieldObjectValue<PROJEEKDAL>(NECOExtendedDALPropertyAttribute.GetId(1)); } }
		[NECOExtendedDALProperty(2, DataCardinality.Zero, DataCardinality.Multiple)] public ProjeSirketDAL COMPANYS { get { return GetFieldObjectValue<ProjeSirketDAL>(NECOExtendedDALPropertyAttribute.GetId(2)); } }
	}
}
