/*
 * Specialises the issued slip grid to POPS derived from UIBordroMasMcekIssuedPOPS, with its own
 * business object name and a CashBank caption, and extends the inherited column list.
 */
using static Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using System.Collections.Generic;
using Dorlevel.Core.UI;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    public class BordroMasMcekIssuedGridUI<POPType> : BordroMasIssuedGridUI<POPType>
        where POPType : UIBordroMasMcekIssuedPOPS
    {
        public override string BusinessObjectTypeName
        {
            get { return UIBordroMasMcekIssuedDM; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(LanguageResource.CashBank, 1329); }
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // ReturnCek is yielded before the base columns, so enumeration gives six:
                // ReturnCek, ApprovalNum, DueDate, IssueDate, Amount, HasError.
                yield return NECOPOPS["ReturnCek"];
                foreach (NECOPOP pop in base.GridColumns)
                {
                    yield return pop;
                }
            }
        }
    }
}
