/*
 * Binds the shared check and note base module TblCekSenBaseDM to TblMCekDAL; the class adds only
 * an empty constructor, so all its behaviour comes from the base.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DM.Core.Common;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Statement;
using Dorlevel.DM.Core.Statement;
using Dorlevel.DAL.Core.Common;
using Dorlevel.BLL.Core.Common;
using Dorlevel.IDM.Core.Common;
namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    /// <summary>
    /// TBL_M_CEK tablosu ile maskeleme yapan sınıf
    /// </summary>
    public class TblMCekDM : TblCekSenBaseDM<TblMCekDAL>
    {
        public TblMCekDM()
        {
        }
    }
}
