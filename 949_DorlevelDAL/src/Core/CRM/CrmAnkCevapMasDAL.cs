using System;
using System.Xml.Serialization;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Database.DAL;


namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>  The CRMANKCEVAPMAS tables class that is used to reach the data in the <see cref="CrmAnkCevapMasDAL"/> for approved.</summary>
    [RCDesc(0, "CRMANKCEVAPMASDAL")]
    [NECODALClass(PackageType.TEMELSET, 0, "CRMANKCEVAPMAS", "CRMANKCEVAPMAS", new int[] { 5 })]
    [Serializable]
    public class CrmAnkCevapMasDAL : TblCrmAnkCevapMasDAL
    {
    }
}
