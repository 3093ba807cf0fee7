/*
 * Adds a typed InstallmentType view over the base's raw byte at index 1. Reading wraps the byte in
 * DBInstallmentType and returns its EnumValue. Writing converts the enum back to the byte in its
 * ObjectValue, so the base slot stays the only stored copy.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.Packages;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.Budget
{
    [Serializable]
    [NECODALClass(Dorlevel.Packages.PackageType.ptDorlevelCustom, 0, "TBLBUTCEODEPLANTRA", "TBLBUTCEODEPLANTRA", new int[] { 1020 })]
    [RCDesc(0, "TBLBUTCEODEPLANTRA")]
    public class TBLButceOdePlanTraDAL : TBLButceOdePlanTraBaseDAL
    {
        [EnumColExpression(2, "PlanType", "VADE_TIPI", typeof(DBInstallmentType))]
        public InstallmentType InstallmentType
        {
            get
            {
                return new DBInstallmentType(InternalInstallmentType).EnumValue;
            }
            set
            {
                InternalInstallmentType = new DBInstallmentType(value).ObjectValue;
            }
        }
    }
}
