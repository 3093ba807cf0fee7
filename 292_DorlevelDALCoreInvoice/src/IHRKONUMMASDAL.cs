/*
 * Registers the IHRKONUMMAS table under PackageType.TEMELSET as a subclass of TBLIHRKONUMMASDAL
 * with no members of its own, so it reads and writes exactly the inherited slots and properties
 * under its own table name.
 */
using System;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using static Dorlevel.Database.DAL.DALIUStdColumn;

namespace Dorlevel.DAL.Core.Invoice
{
    #region RCDescAttribute
    [Serializable()]
    [RCDesc(0, "IHRKONUMMAS")]
    #endregion RCDescAttribute
    #region UniqueAttribute
    #endregion UniqueAttribute
    #region NECODALClassAttribute
    [NECODALClass(PackageType.TEMELSET, 0, "IHRKONUMMAS", "IHRKONUMMAS", 0)]
    #endregion NECODALClassAttribute
    public class IHRKONUMMASDAL : TBLIHRKONUMMASDAL
	{
	}
}
