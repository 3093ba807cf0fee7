/*
 * Binds CekSenNoBaseDM to MSenNoDAL and adds no members, so all behavior comes from the base.
 */
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core.CheckPromissoryNotes.DM;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    #region MSenNoDM
    public class MSenNoDM : CekSenNoBaseDM<MSenNoDAL>
    {
    }
    #endregion
}
