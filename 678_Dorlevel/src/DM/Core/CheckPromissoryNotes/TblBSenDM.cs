/*
 * Table-level data manager for TblBSenDAL, with all behaviour inherited.
 */
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Core;

namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    public class TblBSenDM : TblCekSenBaseDM<TblBSenDAL>
    {
    }
}
