/*
 * UI check set that passes UIMCekDAL as its view type to UICekSenPOPS.
 */
using DAL = Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class UIMCekPOPS:UICekSenPOPS
    {
        public UIMCekPOPS() : base(typeof(Dorlevel.DAL.Core.CheckPromissoryNotes.UIMCekDAL)) { }
    }
}
