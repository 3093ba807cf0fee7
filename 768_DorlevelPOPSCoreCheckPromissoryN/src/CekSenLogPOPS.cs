/*
 * This property set is tied to CekSenLogDAL by default, or to whatever DAL type a subclass passes
 * in. Its DoInit adds no entries of its own.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class CekSenLogPOPS : NECOPOPS
    {
        public CekSenLogPOPS(System.Type DALType) : base(DALType)
        {
        }

        public CekSenLogPOPS() : base(typeof(CekSenLogDAL))
        {
        }

        protected override void DoInit()
        {
        }
    }
}
