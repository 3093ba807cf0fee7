/*
 * Configures a lookup grid over MuhMasPOPS. It supplies a caption resource, shows the
 * MasterVoucherID and Description1 entries of NECOPOPS as columns in that order, and orders rows
 * by MasterVoucherID only.
 */
using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Accounting;

namespace Dorlevel.LookUpUIService.Core.Accounting
{
    public class MuhMasLUUI : LookupUI<MuhMasPOPS>
    {
        public override Dorlevel.Core.LanguageResource GetCaption()
        {
            return new Dorlevel.Core.LanguageResource(12,652);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Because this is an iterator, the keyed NECOPOPS lookups run again each time the
                // columns are enumerated, not once.
                yield return this.NECOPOPS["MasterVoucherID"];
                yield return this.NECOPOPS["Description1"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return this.NECOPOPS["MasterVoucherID"];
            }
        }
    }
}
