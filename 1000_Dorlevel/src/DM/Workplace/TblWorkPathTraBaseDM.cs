/*
 * Generic data manager over a path DAL type. It implements IPathGenericDM explicitly, so Get is
 * reachable only through that interface. Get filters a select query on the column mapped to the
 * PathCode property and fills a DAL from the result.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Workplace;
using Dorlevel.Packages;
using Dorlevel.DAL;

namespace Dorlevel.DM.Workplace
{
    public class TblWorkPathTraBaseDM<gtPathTraDAL> : NECODMRoot<gtPathTraDAL>, IPathTraDM, IPathGenericDM<TblWorkPathTraBaseDAL>
        where gtPathTraDAL : TblWorkPathTraBaseDAL
    {
        #region Constructor(s)

        public TblWorkPathTraBaseDM()
        {
        }
        #endregion

        #region IPathGenericDM<TblWorkPathTraBaseDAL> Members

        /// <summary>
        /// Reads every step of the path with this code.
        /// </summary>
        TblWorkPathTraBaseDAL IPathGenericDM<TblWorkPathTraBaseDAL>.Get(string pathCode)
        {
            // The column name comes from GetColumnByProp, so the filter follows the property
            // mapping; the builder is disposed once the fill returns.
            using (SelectQueryBuilder lBuilder = GetNewSelectQueryBuilder(true))
            {
                lBuilder.AddFilter(new SQLCondition(GetColumnByProp("PathCode"), SQLOperator.Equal, pathCode));
                return FillBySelectQueryBuilder(lBuilder);
            }
        }

        #endregion
    }
}
