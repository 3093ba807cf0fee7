/*
 * Defines a lookup over UIBCekExtendedLUPOPS records, with a caption from language resource (10,
 * 527), seven grid columns and ordering by CheckPromissoryNoteNumber. It sets no GridFilters of
 * its own. CompanyCheckGiroPendingPaymentLUUI and CompanyCheckGiroPendingProtestLUUI inherit its
 * caption, columns and ordering, and each adds only a filter.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Core.CheckPromissoryNotes
{
    public class BCekLUUI : LookupUI<UIBCekExtendedLUPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(10, 527);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Every name yielded here must be a key NECOPOPS resolves, because the lookup
                // happens when the iterator is enumerated.
                yield return NECOPOPS["CheckPromissoryNoteNumber"];
                yield return NECOPOPS["InternalStatus"];
                yield return NECOPOPS["IssuedToCode"];
                yield return NECOPOPS["IssuedToNameAsString"];
                yield return NECOPOPS["IssuedSlipNo"];
                yield return NECOPOPS["DueDate"];
                yield return NECOPOPS["Amount"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["CheckPromissoryNoteNumber"];
            }
        }
    }
}
