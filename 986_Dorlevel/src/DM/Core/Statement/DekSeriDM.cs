/*
 * Data managers for statement series records; only DekSeriDM adds behaviour, a lookup that tells
 * whether a series number is already stored.
 */
namespace Dorlevel.DM.Core.Statement
{
    using System;
    using Dorlevel.Forerunner;
    using Dorlevel.Database.DAL;
    using Dorlevel.Database.SQLQuery;
    using Dorlevel.Core;
    using Dorlevel.DAL.Core.Statement;
    using Dorlevel.Database;
    using Dorlevel.Packages.Globals;

    /// <summary>
    /// DekSeriDM için implementation scriptleri eklenebilir.
    /// </summary>
    public class TblDekSeriBaseDM<gtDAL> : NECODMRoot<gtDAL>
        where gtDAL : Dorlevel.DAL.Core.Statement.TblDekSeriDAL
    {
    }

    /// <summary>
    /// TblDekSeriDM için implementation scriptleri eklenebilir.
    /// </summary>
    public class TblDekSeriDM : TblDekSeriBaseDM<Dorlevel.DAL.Core.Statement.TblDekSeriDAL>
    {
    }

    /// <summary>
    /// DekSeriDM için implementation scriptleri eklenebilir.
    /// </summary>
    public class DekSeriDM : TblDekSeriBaseDM<Dorlevel.DAL.Core.Statement.DekSeriDAL>
    {
        public bool CodeExists(String codeValue)
        {
            using (SelectQueryBuilder query = this.GetNewSelectQueryBuilder(false))
            {
                // Filters SERI_NO by exact equality with the given value, runs the query and
                // reports true when at least one row comes back; the builder is disposed when the
                // using block ends, after the result is read.
                query.AddFilter(new SQLCondition("SERI_NO", SQLOperator.Equal, codeValue));
                return !(FillBySelectQueryBuilder(query).IsEmpty);
            }
        }
    }
}
