/*
 * Deletes every opportunity-product row of one opportunity: it loads the rows where FIRSATKOD
 * equals the code and hands them to the base Delete.
 */
namespace Dorlevel.DM.Core.CRM
{
    using Dorlevel.DAL.Core.CRM;
    using Dorlevel.Database.DAL;
    using Dorlevel.Database.SQLQuery;

    public class CRMFirsatUrunDM : WFDM<CRMFirsatUrunDAL>

    {
        public void DeleteByOpportunityCode(string OpportunityCode)
        {
            CRMFirsatUrunDAL dalToDelete = null;
            using (SelectQueryBuilder sqb = this.GetNewSelectQueryBuilder(false))
            {
                sqb.AddFilter(new SQLCondition("FIRSATKOD", SQLOperator.Equal, OpportunityCode));
                dalToDelete = this.FillBySelectQueryBuilder(sqb);
            }
            // The builder is disposed before this point, and only the loaded DAL is needed for the
            // delete.
            base.Delete(dalToDelete);
        }
    }
}
