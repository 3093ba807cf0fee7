/*
 * Adds no members to TBLDIZAYNKALEMDAL and re-registers its same index array under the name
 * DIZAYNKALEM.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.DAL;

namespace Dorlevel.DAL.Core.Design
{
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "DIZAYNKALEM"
              , "DIZAYNKALEM",
             new int[] { 0, 1, 2, 6, 7})]
    [RCDesc(0, "DIZAYNKALEM")]
    public class DIZAYNKALEMDAL: TBLDIZAYNKALEMDAL
    {

    }
}
