using System;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.Inventory
{
	/// <summary>
	/// Defines TBLStokKod1DAL class.
	/// </summary>
	[NECODALClass(PackageType.TEMELSET, 0, "TBLSTOKKOD1", "TBLSTOKKOD1", new int[]{0})]
	[Serializable]
	public class TBLStokKod1DAL : TSReportingGroupDAL
	{
	}

	/// <summary>
	/// Defines TBLStokKod2DAL class.
	/// </summary>
	[NECODALClass(PackageType.TEMELSET, 0, "TBLSTOKKOD2", "TBLSTOKKOD2", new int[]{0})]
	[Serializable]
	public class TBLStokKod2DAL : TSReportingGroupDAL
	{
	}

	/// <summary>
	/// Defines TBLStokKod3DAL class.
	/// </summary>
	[NECODALClass(PackageType.TEMELSET, 0, "TBLSTOKKOD3", "TBLSTOKKOD3", new int[]{0})]
	[Serializable]
	public class TBLStokKod3DAL : TSReportingGroupDAL
	{
	}

	/// <summary>
	/// Defines TBLStokKod4DAL class.
	/// </summary>
	[NECODALClass(PackageType.TEMELSET, 0, "TBLSTOKKOD4", "TBLSTOKKOD4", new int[]{0})]
	[Serializable]
	public class TBLStokKod4DAL : TSReportingGroupDAL
	{
	}

	/// <summary>
	/// Defines TBLStokKod5DAL class.
	/// </summary>
	[NECODALClass(PackageType.TEMELSET, 0, "TBLSTOKKOD5", "TBLSTOKKOD5", new int[]{0})]
	[Serializable]
	public class TBLStokKod5DAL : TSReportingGroupDAL
	{
	}

	/// <summary>
	/// Defines StokKod1DAL class.
	/// </summary>
	[NECODALClass(PackageType.TEMELSET, 0, "STOKKOD1", "STOKKOD1", new int[]{0})]
	[Serializable]
	public class StokKod1DAL : TBLStokKod1DAL
	{
	}

	/// <summary>
	/// Defines StokKod2DAL class.
	/// </summary>
	[NECODALClass(PackageType.TEMELSET, 0, "STOKKOD2", "STOKKOD2", new int[]{0})]
	[Serializable]
	public class StokKod2DAL : TBLStokKod2DAL
	{
	}

	/// <summary>
	/// Defines StokKod3DAL class.
	/// </summary>
	[NECODALClass(PackageType.TEMELSET, 0, "STOKKOD3", "STOKKOD3", new int[]{0})]
	[Serializable]
	public class StokKod3DAL : TBLStokKod3DAL
	{
	}

	/// <summary>
	/// Defines StokKod4DAL class.
	/// </summary>
	[NECODALClass(PackageType.TEMELSET, 0, "STOKKOD4", "STOKKOD4", new int[]{0})]
	[Serializable]
	public class StokKod4DAL : TBLStokKod4DAL
	{
	}

	/// <summary>
	/// Defines StokKod5DAL class.
	/// </summary>
	[NECODALClass(PackageType.TEMELSET, 0, "STOKKOD5", "STOKKOD5", new int[]{0})]
	[Serializable]
	public class StokKod5DAL : TBLStokKod5DAL
	{
	}
}
