using Dorlevel.DAL.Core.Budget;

namespace Dorlevel.DM.Core.Budget
{
    public class TBLButceBilancoDegerBaseDM<gtDAL> : Dorlevel.Database.DAL.WFDM<gtDAL> where gtDAL:TBLButceBilancoDegerDAL
    {
        /// <summary>
        /// Public wrapper over the inherited Insert with no checks of its own.
        /// </summary>
        public void InsertBalanceSheetValue(gtDAL BalanceSheetDAL){
            this.Insert(BalanceSheetDAL);
        }
    }
}
