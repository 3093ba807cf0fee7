/*
 * Declares the bank-line variant of the KASAEKR cash row with no members of its own. It reuses
 * every KasaGridDAL field and differs from its siblings only in its Guid.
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
    [System.Runtime.InteropServices.Guid("DEC8A351-16CD-4231-BCAA-ED7196CE723C")]
    [RCDesc(0, "KASAEKR")]
    public class KasaBankaEkrDAL : KasaGridDAL
    {
    }
}
