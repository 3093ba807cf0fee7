/*
 * Defines a lookup over UIBSenExtendedLUPOPS records with seven grid columns ordered by
 * CheckPromissoryNoteNumber. Two subclasses keep those columns and the caption and override only
 * GridFilters. Each subclass filter ANDs the same SC_YERI equality test with an IN test on
 * SC_SONDUR, and the two filters differ only in the set of values they accept.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using System.Collections.Generic;
using Dorlevel.Database.SQLQuery;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.CheckPromissoryNotes;

namespace Dorlevel.LookUpUIService.Core.CheckPromissoryNotes
{
    public class BSenLUUI : LookupUI<UIBSenExtendedLUPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(8, 527);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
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

    /// <summary>
    /// Lookups company pnote pending protest.
    /// </summary>
    public class CompanyPNoteGiroPendingProtestLUUI : BSenLUUI
    {
        /// <summary>
        /// Builds a new filter group on every access, so a group returned earlier is never shared
        /// with later reads.
        /// </summary>
        public override SQLFilter GridFilters
        {
            get
            {
                SQLAndGroup filter = new SQLAndGroup();
                filter.Filters.Add(new SQLCondition("SC_YERI", SQLOperator.Equal, "C"));
                // A row passes only when SC_SONDUR matches one of the three listed characters and
                // the SC_YERI condition above also holds.
                filter.Filters.Add(new SQLInCondition("SC_SONDUR", new object[] { 'B', 'P', 'I' }));
                return filter;
            }
        }
    }

    /// <summary>
    /// Lookups company pnote pending payment.
    /// </summary>
    public class CompanyPNoteGiroPendingPaymentLUUI : BSenLUUI
    {
        public override SQLFilter GridFilters
        {
            get
            {
                SQLAndGroup filter = new SQLAndGroup();
                filter.Filters.Add(new SQLCondition("SC_YERI", SQLOperator.Equal, "C"));
                // Accepts two values instead of three. The B value is shared with the
                // pending-protest filter, so a row with SC_YERI "C" and SC_SONDUR 'B' passes both
                // lookups.
                filter.Filters.Add(new SQLInCondition("SC_SONDUR", new object[] { 'B', 'O' }));
                return filter;
            }
        }
    }
}
