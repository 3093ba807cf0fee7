/*
 * Maps the CRMSATASAMASI table onto the TBLCRMSatAsamasiDAL shape. It adds Probability as field 2,
 * read from the I_YEDEK3 column.
 */
using System;
using System.Data.SqlTypes;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.Data;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.Packages;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;

namespace Dorlevel.DAL.Core.CRM
{
	[Serializable]
	[NECODALClass( PackageType.TEMELSET, 0, "CRMSATASAMASI", "CRMSATASAMASI", new int[] { 0 } )]
    [RCDesc( 0, "CRMSATASAMASI" )]
	public class CRMSatAsamasiDAL: TBLCRMSatAsamasiDAL
	{
        // The column name starts with I_, but the value goes through GetFieldDoubleValue as a
        // double.
        [NECODALProperty( 2, "I_YEDEK3" )]
        public double Probability
        {
            get { return GetFieldDoubleValue( 2 ); }
            set { SetFieldValue( 2, value ); }
        }
	}
}
