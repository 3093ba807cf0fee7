/*
 * Generic data manager base that supplies the standard DML workflow type, looked up through the
 * type cache, and passes either constructor straight to its base.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;

namespace Dorlevel.Database.DAL
{
    public class NECOWFDM<T> : NECODMRoot<T>
        where T : NECODALRoot
    {
        protected override Type GetDMLWFType()
        {
            return TypeCaching.GetCachedType(
                Catalog.Catalogs.WF.Common.STANDARD_DML_WF);
        }

        public NECOWFDM()
            : base()
        {
        }

        public NECOWFDM(System.Data.IDbConnection dbConn)
            : base(dbConn)
        {
        }
    }
}
