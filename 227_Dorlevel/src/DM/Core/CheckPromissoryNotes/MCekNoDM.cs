/*
 * Binds CekSenNoBaseDM's branch numbering-row reader to MCekNoDAL.
 */
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    public class MCekNoDM : Dorlevel.Core.CheckPromissoryNotes.DM.CekSenNoBaseDM<Dorlevel.DAL.Core.CheckPromissoryNotes.MCekNoDAL> { }
}
