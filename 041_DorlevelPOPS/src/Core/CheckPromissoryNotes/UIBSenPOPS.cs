/*
 * UICekSenPOPS variant whose constructor binds it to UIBSenDAL and adds no fields.
 */
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class UIBSenPOPS : UICekSenPOPS
    {
        public UIBSenPOPS() : base(typeof(UIBSenDAL)) { }
    }
}
