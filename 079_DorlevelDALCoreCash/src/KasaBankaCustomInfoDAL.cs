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
	/// Summary description for KasaBankaCustomInfoDAL.
	/// </summary>
	[Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "TEMP", "TEMP")]
    [Guid("0E150A71-0AF6-41c9-85D8-A267954BB365")]
    [RCDesc(0, "KASACUSTOMINFODAL")]
    public class KasaBankaCustomInfoDAL : KasaCustomInfoDAL
    {

    }
}
