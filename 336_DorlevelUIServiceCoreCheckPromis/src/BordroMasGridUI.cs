/*
 * Defines three abstract input grids: a root that binds each slip grid to UIBordroMasDM, plus
 * received and issued branches that each fix an ordered column list. The generic constraints
 * tighten at each level, so a received grid accepts only POPS derived from UIBordroMasReceivedPOPS
 * and an issued grid only those derived from UIBordroMasIssuedPOPS. Concrete subclasses override
 * the business object name and caption, and some put a column in front of the inherited list.
 */
using static Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.Core.UI;
using System.Collections.Generic;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    public abstract class BordroMasGridUI<POPType> : InputGridNECOUI<POPType> where POPType : BordroMasPOPS
    {
        public override string BusinessObjectTypeName
        {
            get { return UIBordroMasDM; }
        }
    }

    public abstract class BordroMasReceivedGridUI<POPType> : BordroMasGridUI<POPType>
        where POPType : UIBordroMasReceivedPOPS
    {
        /// <summary>
        /// Nine columns, yielded lazily in this order. The commission and rate columns are listed
        /// only here, not in the issued branch.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["ApprovalNum"];
                yield return NECOPOPS["DueDate"];
                yield return NECOPOPS["IssueDate"];
                yield return NECOPOPS["CommissionBasisAmount"];
                yield return NECOPOPS["Rate"];
                yield return NECOPOPS["CommissionAmount"];
                yield return NECOPOPS["CommissionAmountTrcur"];
                yield return NECOPOPS["CommissionRcur"];
                yield return NECOPOPS["HasError"];
            }
        }
    }

    public abstract class BordroMasIssuedGridUI<POPType> : BordroMasGridUI<POPType>
        where POPType : UIBordroMasIssuedPOPS
    {
        /// <summary>
        /// Five columns. Amount takes the place of the received branch's commission and rate
        /// columns, and HasError stays last.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["ApprovalNum"];
                yield return NECOPOPS["DueDate"];
                yield return NECOPOPS["IssueDate"];
                yield return NECOPOPS["Amount"];
                yield return NECOPOPS["HasError"];
            }
        }
    }
}
