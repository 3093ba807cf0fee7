using System;
using Dorlevel.Core;
using Dorlevel.Database.SQL;
using Dorlevel.Database.DAL;
using Dorlevel.Database;

namespace Dorlevel.DAL.Core.Customer
{
    /// <summary>
    /// Adds no members; the attributes alone register this type for CAODEMAS over TblCaOdeMasDAL.
    /// </summary>
    [Serializable]
    [RCDescAttribute((int)NAMEID.CAODEMAS, "CAODEMAS")]
    [NECODALClass(PackageType.CorePackage, TableNameID.CAODEMAS, "CAODEMAS", "CAODEMAS",(int)PrimaryKeys.DataCardId2RowNumber)]

    public class CaOdeMasDAL : TblCaOdeMasDAL
    {
        public CaOdeMasDAL():base() { }
    }
}
