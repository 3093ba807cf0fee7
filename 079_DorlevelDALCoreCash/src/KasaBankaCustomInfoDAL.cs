using System;
using System.Runtime.InteropServices;
using Dorlevel.Packages;
using Dorlevel.Core.Common;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.Database.DAL.DALAuditColumn;
using Dorlevel.DAL.Common;


namespace Dorlevel.DAL.Core.Cash
{
	/// <summary>
	/// Summary description for KasaBankaCustomInfoDAL.
	/// </summary>
	[Serializable]
    [NECODALClass(PackageType.Dorlevel, 0, "TEMP", "TEMP")]
    [Guid("0E150A71-0AF6-41c9-85D8-A267954BB365")]
    [RCDesc(0, "KASACUSTOMINFODAL")]
    public class KasaBankaCustomInfoDAL : KasaCustomInfoDAL
    {

    }
}
