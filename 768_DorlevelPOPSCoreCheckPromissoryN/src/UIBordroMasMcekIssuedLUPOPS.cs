/*
 * Uses UIBordroMasIssuedBasePOPS unchanged, bound to UIBordroMasMcekIssuedDAL, with no DoInit
 * override.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class UIBordroMasMcekIssuedLUPOPS : UIBordroMasIssuedBasePOPS
    {
        public UIBordroMasMcekIssuedLUPOPS() : base(typeof(UIBordroMasMcekIssuedDAL))
        {
        }
    }
}
