/*
 * Binds the shared balance-value data module to ButceBilancoDegerDAL and adds nothing.
 */
using Dorlevel.DAL.Core.Budget;
namespace Dorlevel.DM.Core.Budget
{
    public class ButceBilancoDegerDM : TBLButceBilancoDegerBaseDM<ButceBilancoDegerDAL>
    {
    }
}
