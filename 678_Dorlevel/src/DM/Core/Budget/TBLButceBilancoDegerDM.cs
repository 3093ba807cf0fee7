/*
 * Binds the shared balance-value data module to TBLButceBilancoDegerDAL and adds nothing.
 */
using Dorlevel.DAL.Core.Budget;

namespace Dorlevel.DM.Core.Budget
{
    public class TBLButceBilancoDegerDM : TBLButceBilancoDegerBaseDM<TBLButceBilancoDegerDAL>
    {
    }
}
