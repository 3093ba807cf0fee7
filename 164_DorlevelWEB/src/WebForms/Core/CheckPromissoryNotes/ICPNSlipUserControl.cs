/*
 * Slip control contract built on ICPNUserControl: it exposes its items control and hooks that run
 * before and after a DBNavigation move.
 */
using Dorlevel.Database;

namespace Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes
{
    public interface ICPNSlipUserControl : ICPNUserControl
    {
        ICPNSlipItemsUserControl Items { get; }
        void DoBeforeNavigate(DBNavigation navigationType);
        void DoAfterNavigate(DBNavigation navigationType);

    }
}
