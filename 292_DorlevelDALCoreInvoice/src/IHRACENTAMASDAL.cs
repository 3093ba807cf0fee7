/*
 * Exposes the columns of TBLIHRACENTAMASDAL under its own attribute name, IHRACENTAMAS, and
 * declares no members, so every field comes from the base.
 */
using System;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.Invoice
{
	[NECODALClass((Dorlevel.Packages.PackageType)1, 0, "IHRACENTAMAS", "IHRACENTAMAS", 0)]
	[RCDescAttribute(0, "IHRACENTAMAS")]
	[Serializable]
	public class IHRACENTAMASDAL : TBLIHRACENTAMASDAL
	{
	}
}
