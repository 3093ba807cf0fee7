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
	/// Summary description for KasaMuhtelifCustomInfoDAL.
	/// </summary>
	[Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "TEMP", "TEMP")]
    [Guid("90D758D4-48EE-4925-92B4-FF6894D3BBA6")]
    [RCDesc(0, "KASACUSTOMINFODAL")]
    public class KasaMuhtelifCustomInfoDAL : KasaCustomInfoDAL
    {

    }
}
