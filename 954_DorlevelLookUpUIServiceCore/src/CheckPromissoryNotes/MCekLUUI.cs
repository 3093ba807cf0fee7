/*
 * Defines a base lookup for UIMCekExtendedLUPOPS records and three variants that narrow its rows.
 * MCekLUUI sets the caption, eleven grid columns and a sort on CheckPromissoryNoteNumber. Each
 * subclass inherits all of that and overrides only GridFilters, returning an AND group of
 * conditions on SC_YERI and SC_SONDUR.
 */
namespace Dorlevel.LookUpUIService.Core.CheckPromissoryNotes
{
    using Dorlevel.Database.SQLQuery;
    using Dorlevel.POPS.Core.CheckPromissoryNotes;
    using Dorlevel.LookUpUIService.Common;
    using Dorlevel.Core;
    using System.Collections.Generic;
    using Dorlevel.Core.UI;
    using Dorlevel.BLL.Core.CheckPromissoryNotes;

    public class MCekLUUI : LookupUI<UIMCekExtendedLUPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(9, 527);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            // The eleven columns are yielded lazily in this sequence, and the filtered subclasses
            // below reuse the list unchanged.
            get
            {
                yield return NECOPOPS["CheckPromissoryNoteNumber"];
                yield return NECOPOPS["InternalPlaceCode"];
                yield return NECOPOPS["InternalStatus"];
                yield return NECOPOPS["ReceivedFrom"];
                yield return NECOPOPS["ReceivedFromNameAsString"];
                yield return NECOPOPS["ReceivedSlipNo"];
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

    public class CusCheckGiroPendingLUUI : MCekLUUI
    {
        public override SQLFilter GridFilters
        {
            get
            {
                // Keeps only rows where SC_YERI equals 'C' and SC_SONDUR is 'B' or 'P'. Both
                // conditions must hold because they sit in one SQLAndGroup, and each read builds a
                // new group.
                return new SQLAndGroup() { Filters = { new SQLCondition("SC_YERI", SQLOperator.Equal, 'C'), new SQLInCondition("SC_SONDUR", 'B', 'P') } };
            }
        }
    }

    public class CusCheckCollectionPendingLUUI : MCekLUUI
    {
        public override SQLFilter GridFilters
        {
            get
            {
                // Uses the same SC_SONDUR test as the giro variant, but SC_YERI may be either 'T'
                // or 'E'.
                return new SQLAndGroup() { Filters = { new SQLInCondition("SC_YERI", 'T', 'E'), new SQLInCondition("SC_SONDUR", 'B', 'P') } };
            }
        }
    }

    public class CusCheckPortfolioPendingProtestLUUI : MCekLUUI
    {
        public override SQLFilter GridFilters
        {
            get
            {
                // Widens SC_SONDUR to 'B', 'P' or 'I' and requires SC_YERI to equal the string
                // "P".
                return new SQLAndGroup() { Filters = { new SQLCondition("SC_YERI", SQLOperator.Equal, "P"), 
                                                       new SQLInCondition("SC_SONDUR", 'B', 'P', 'I') } };
            }
        }
    }
}
