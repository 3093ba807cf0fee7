/*
 * Binds the CekSenLogPOPS set, which adds no entries, to UICekSenLogDAL instead of CekSenLogDAL.
 */
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class UICekSenLogPOPS : CekSenLogPOPS
    {
        public UICekSenLogPOPS() : base(typeof(UICekSenLogDAL))
        {
        }
    }
}
