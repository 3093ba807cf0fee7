/*
 * Exposes the columns of TBLIHRGUMRUKCUMASDAL under its own attribute name, IHRGUMRUKCUMAS, and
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
	[NECODALClass((Dorlevel.Packages.PackageType)1, 0, "IHRGUMRUKCUMAS", "IHRGUMRUKCUMAS", 0)]
	[RCDescAttribute(0, "IHRGUMRUKCUMAS")]
	[Serializable]
	public class IHRGUMRUKCUMASDAL : TBLIHRGUMRUKCUMASDAL
	{
	}
}
