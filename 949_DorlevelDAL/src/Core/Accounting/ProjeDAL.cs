using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.Packages;
namespace Dorlevel.DAL.Core.Accounting
{
    /// <summary>
	/// This class handles the structure of view PROJE.
	/// </summary>
	[Serializable] 
	[NECODALClass(PackageType.TEMELSET, 0, "PROJE", "PROJE" , 1 )]
    [RCDesc(0, "PROJE")]
	public class ProjeDAL : TBLProjeDAL
	{

	}

    
}
