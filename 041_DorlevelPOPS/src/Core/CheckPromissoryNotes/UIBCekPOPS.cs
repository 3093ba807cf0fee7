/*
 * Binds the UICekSenPOPS field set to UIBCekDAL and adds nothing of its own.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class UIBCekPOPS : UICekSenPOPS
    {
        public UIBCekPOPS()
            : base(typeof(UIBCekDAL))
        {
        }
    }
}
