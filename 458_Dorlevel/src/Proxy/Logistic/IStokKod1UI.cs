/*
 * Extends INECOUI with three actions: two StokKod1 deletes, one of which takes a string, and one
 * action that takes logon details.
 */
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.NECO;
using Dorlevel.Database.DAL;

namespace Dorlevel.Proxy.Logistic
{
    public interface IStokKod1UI : INECOUI
    {
        #region Actions

        void DeleteAllStokKod1();
        void DeletemeAllStokKod1(string me);
        void DoSomeForerunnerOperation(LogonDetail logonDetail);

        #endregion
    }
}
