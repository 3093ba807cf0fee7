/*
 * Base for the sales activity grids, with a shared caption and empty column lists that subclasses
 * refine.
 */
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    public abstract class CRMSatAktGridBaseUI<gtPOPS>  : InputGridNECOUI<gtPOPS>
       where gtPOPS : UICRMSatAktBasePOPS
    {
        public override  LanguageResource Caption
        {
            get { return new LanguageResource(42, 359);} // sat aktiviteleri grid
        }

        /// <summary>
        /// Yields an empty sequence unless a subclass overrides it, and GridOrderColumns below does
        /// the same, so no grid or order columns come from here.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield break;
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield break;
            }
        }
    }
}
