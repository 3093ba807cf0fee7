/*
 * Registers the fields of TblCrmAnkCevapTraDAL under CRMANKCEVAPTRA. Its index list, 5, matches
 * the InckeyNo field of the parent.
 */
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using System;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.CRM
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "CRMANKCEVAPTRA", "CRMANKCEVAPTRA", new int[] { 5 })]
    [RCDesc(0, "CrmAnkCevapTraDAL")]
    public class CrmAnkCevapTraDAL:TblCrmAnkCevapTraDAL
    {
    }
}
