using System;
using Dorlevel.Core;
using Dorlevel.Database.SQL;
using Dorlevel.Database.DAL;
using Dorlevel.Database;

namespace Dorlevel.DAL.Core.Customer
{
    /// <summary>
    /// Adds no members. It maps the base columns to CARIPLASIYER, a different table id and name
    /// from TBLCARIPLASIYER.
    /// </summary>
    [Serializable]
    [RCDescAttribute((int)NAMEID.CARIPLASIYER, "CARIPLASIYER")]
    [NECODALClass(PackageType.CorePackage, TableNameID.CARIPLASIYER,
        "CARIPLASIYER", "CARIPLASIYER", (int)PrimaryKeys.DataCardId1RowNumber)]
    public class CariPlasiyerDAL : TblCariPlasiyerDAL
    {
    }
}
