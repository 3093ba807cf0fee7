/*
 * Uses UIBordroMasIssuedBasePOPS unchanged, bound to UIBordroMasBcekIssuedDAL, with no DoInit
 * override.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class UIBordroMasBcekIssuedLUPOPS : UIBordroMasIssuedBasePOPS
    {
        public UIBordroMasBcekIssuedLUPOPS() : base(typeof(UIBordroMasBcekIssuedDAL))
        {
        }
    }
}
