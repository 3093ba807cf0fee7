using System;
using System.Runtime.InteropServices;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Cash
{
	/// <summary>
	/// Summary description for KasaMasEkrDAL.
	/// </summary>
	[Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "KASAMAS", "KASAMAS", 0)]
    [Guid("BE3EA77A-D324-4b81-9845-AC60881AC1FD")]
    [RCDesc(0, "KASAMAS")]
    public class KasaMasEkrDAL : KasaMasDAL
    {

    }
}
