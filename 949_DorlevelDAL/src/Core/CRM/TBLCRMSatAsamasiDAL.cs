/*
 * Maps TBLCRMSATASAMASI onto the ReportingGroupDAL shape. GRUP_ISIM becomes ACIKLAMA and GRUP_KOD
 * becomes SATASAMAKOD.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Packages;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;

namespace Dorlevel.DAL.Core.CRM
{
	[Serializable]
	[NECODALClass( PackageType.TEMELSET, 0, "TBLCRMSATASAMASI", "TBLCRMSATASAMASI", new int[] { 0 } )]
    [NECODALAlterFieldNameClass("GRUP_ISIM", "ACIKLAMA")]
    [NECODALAlterFieldNameClass("GRUP_KOD", "SATASAMAKOD")]
    public class TBLCRMSatAsamasiDAL:
        Dorlevel.DAL.Common.ReportingGroupDAL,
        IEntityStdColumn
    {
        // Field 1011 is also used for EntityId in TBLCRMPazAktBaseDAL.
        [Entity]
        public Int32 EntityId
        {
            get { return GetFieldIntegerValue( 1011 ); }
            set { SetFieldValue( 1011, value ); }
        }
	}
}
