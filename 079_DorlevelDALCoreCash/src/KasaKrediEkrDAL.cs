/*
 * Declares the credit-line variant of the KASAEKR cash row with no members of its own. It inherits
 * all KasaGridDAL fields unchanged.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using System;

namespace Dorlevel.DAL.Core.Cash
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "KASAEKR", "KASAEKR", (int)FieldNames.Sequence)]
    [System.Runtime.InteropServices.Guid("937AA2E7-9BFA-4419-959A-167D67B2E483")]
    [RCDesc(0, "KASAEKR")]
    public class KasaKrediEkrDAL : KasaGridDAL
    {
    }
}
