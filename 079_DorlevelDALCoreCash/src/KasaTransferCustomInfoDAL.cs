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
	/// Summary description for KasaTransferCustomInfoDAL.
	/// </summary>
	[Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "TEMP", "TEMP")]
    [Guid("B1C661D5-D8E2-4a3e-AE4D-6ED5D59D8C0C")]
    [RCDesc(0, "KASACUSTOMINFODAL")]
    public class KasaTransferCustomInfoDAL : KasaCustomInfoDAL
    {
    }
}
