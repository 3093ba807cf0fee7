/*
 * Deletes every lead-product row of one lead: it loads the rows where ADAYKOD equals the code and
 * passes them to the base Delete.
 */
namespace Dorlevel.DM.Core.CRM
{
    using Dorlevel.DAL.Core.CRM;
    using Dorlevel.Database.DAL;
    using Dorlevel.Database.SQLQuery;

    public class CRMAdayUrunDM : WFDM<CRMAdayUrunDAL>

    {
        public void DeleteByLeadCode(string LeadCode)
        {
            CRMAdayUrunDAL dalToDelete = null;
            using (SelectQueryBuilder sqb = this.GetNewSelectQueryBuilder(false))
            {
                sqb.AddFilter(new SQLCondition("ADAYKOD", SQLOperator.Equal, LeadCode));
                dalToDelete = this.FillBySelectQueryBuilder(sqb);
            }
            // The query builder is already disposed here, and the delete acts on the loaded set.
            base.Delete(dalToDelete);
        }
    }
}
