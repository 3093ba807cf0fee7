/*
 * Specialises the issued slip grid to POPS derived from UIBordroMasMsenIssuedPOPS, with its own
 * business object name and a CheckPromissoryNotes caption, and extends the inherited column list.
 */
using static Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using System.Collections.Generic;
using Dorlevel.Core.UI;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    public class BordroMasMsenIssuedGridUI<POPType> : BordroMasIssuedGridUI<POPType>
        where POPType : UIBordroMasMsenIssuedPOPS
    {
        public override string BusinessObjectTypeName
        {
            get { return UIBordroMasMsenIssuedDM; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(LanguageResource.CheckPromissoryNotes, 1314); }
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // ReturnPNote is yielded before the base columns, so enumeration gives six:
                // ReturnPNote, ApprovalNum, DueDate, IssueDate, Amount, HasError.
                yield return NECOPOPS["ReturnPNote"];
                foreach (NECOPOP pop in base.GridColumns)
                {
                    yield return pop;
                }
            }
        }
    }
}
