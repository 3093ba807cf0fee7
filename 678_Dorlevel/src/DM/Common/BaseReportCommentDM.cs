/*
 * Report comment manager with its own validation class. It loads all comments of one report by
 * filtering on REPORT_ID, and inserts or deletes single comments through the base manager's Insert
 * and primary-key delete.
 */
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.DM.Common
{
    public class BaseReportCommentDM<gtDAL> : WFDM<gtDAL>
           where gtDAL : Dorlevel.DAL.Common.BaseReportCommentDAL
    {
        protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            return new BaseReportCommentValidation<gtDAL>();
        }

        public gtDAL GetReportCommentsByReportId(int reportId)
        {
            using (SelectQueryBuilder sqlSelect = GetNewSelectQueryBuilder(false))
            {
                sqlSelect.AddFilter(new SQLCondition("REPORT_ID", SQLOperator.Equal, reportId));
                return FillBySelectQueryBuilder(sqlSelect);
            }
        }

        public void InsertComment(gtDAL commentDAL)
        {
            Insert(commentDAL);
        }

        /// <summary>
        /// commentId is passed as the only primary-key value.
        /// </summary>
        public void DeleteComment(int commentId)
        {
            DeleteByPKValues(commentId);
        }
    }
}
