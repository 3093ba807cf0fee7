/*
 * Binds the DEKOPRM source to the column mapping inherited from TblDekoPrmDAL and adds no members
 * of its own.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Statement
{
	[Serializable]
	[NECODALClass(PackageType.TEMELSET,0,"DEKOPRM","DEKOPRM", new int[] {0})]
	[RCDesc(0,"DEKOPRM")]
	 public class DekoPrmDAL : TblDekoPrmDAL
	{
	}
}
