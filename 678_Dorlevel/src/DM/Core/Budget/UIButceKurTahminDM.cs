/*
 * Binds the forecast queries to UIButceKurTahminDAL and adds no behaviour of its own.
 */
using System.Data.SqlClient;

using Dorlevel.Database;
using Dorlevel.DAL.Core.Budget;

namespace Dorlevel.DM.Core.Budget
{
    public class UIButceKurTahminDM : TblButceKurTahminBaseDM<UIButceKurTahminDAL>
    {
        public UIButceKurTahminDM()
        {
        }
    }
}
