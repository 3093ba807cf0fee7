using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Budget
{
    /// <summary>
    /// This adds no members. It reuses every field of TblButceRolTraDAL but maps them onto the
    /// BUTCEROLTRA table.
    /// </summary>
    [Serializable]
    [RCDesc(Dorlevel.DB.ResourceDB.MODULE, "BUTCEROLTRA")]
    [NECODALClass(Package.BUTCE, DALClassType.Root, Table.BUTCEROLTRA, Table.BUTCEROLTRA, __COL_INCKEYNO)]
    public class ButceRolTraDAL : TblButceRolTraDAL  
    {
    }
}
