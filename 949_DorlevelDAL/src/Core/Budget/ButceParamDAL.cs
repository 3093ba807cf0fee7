using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Budget
{
    /// <summary>
    /// This adds no members. It maps the same parameter fields onto BUTCEPARAM, still keyed by the
    /// entity column.
    /// </summary>
    [Serializable]
    [RCDesc(Dorlevel.DB.ResourceDB.MODULE, "BUTCEPARAM")]
    [NECODALClass(Package.BUTCE, DALClassType.Root, Table.BUTCEPARAM, Table.BUTCEPARAM, __COL_ENTITY)]
    public class ButceParamDAL : TblButceParamDAL
    {
    }
}
