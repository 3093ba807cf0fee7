/*
 * Data manager for UIBSenDAL, with all behaviour inherited from UICekSenBaseDM.
 */
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Core;

namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    public class UIBSenDM : UICekSenBaseDM<UIBSenDAL>
    {
    }
}
