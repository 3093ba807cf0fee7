using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.SQLQuery;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using System.Collections.Generic;
using System.Linq;
namespace Dorlevel.LookUpUIService.Core.CheckPromissoryNotes
{
    /// <summary>
    /// MSen Lookup UI-Service class
    /// </summary>
    public class MSenLUUI : LookupUI<UIMSenExtendedLUPOPS>
    {
        /// <summary>
        /// Awaited by base class. Returns the form's dialog caption. Required.
        /// </summary>
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(7, 527);
        }

        /// <summary>
        /// Awaited by base class. Returns the form's grid columns as an IEnumerable of the format "NECOPOP->ColumnName->OrderNo" separated by commas ('->' is a string delimeter). Required.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // The three filtered lookups below inherit this column set, caption and order, so
                // any change here changes all four dialogs.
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

        /// <summary>
        /// Awaited by base class. Returns the column(s) on which the form will be ordered in descending order. Required.
        /// </summary>
        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["CheckPromissoryNoteNumber"];
            }
        }
    }

    /// <summary>
    /// MSen(SC_YERI = 'C' and SC_SONDUR in('B','P')) Lookup UI-Service class
    /// </summary>
    public class CusPNoteGiroPendingLUUI : MSenLUUI
    {
        /// <summary>
        /// Generates a dynamic filter, by which the items shown on the lookup form will be filtered
        /// </summary>
        public override SQLFilter GridFilters
        {
            // A new filter group is built on every get, so no instance is shared between calls.
            get
            {
                // The group ANDs its conditions, so a row must match every added condition.
                // Filters name the raw SC_ database columns, not the NECOPOPS property names used
                // for grid columns.
                var andFilters = new SQLAndGroup();
                andFilters.Filters.Add(new SQLCondition("SC_YERI", SQLOperator.Equal, 'C'));
                // With SC_YERI 'C', only rows whose SC_SONDUR is 'B' or 'P' are listed.
                andFilters.Filters.Add(new SQLInCondition("SC_SONDUR", "B", "P"));

                return andFilters;
            }
        }
    }

    /// <summary>
    /// MSen(SC_YERI in('E','T') and SC_SONDUR in('B','P')) Lookup UI-Service class
    /// </summary>
    public class CusPNoteCollectionPendingLUUI : MSenLUUI
    {
        /// <summary>
        /// Generates a dynamic filter, by which the items shown on the lookup form will be filtered
        /// </summary>
        public override SQLFilter GridFilters
        {
            get
            {
                var andFilters = new SQLAndGroup();
                // This uses the same SC_SONDUR set as the giro pending lookup; only the SC_YERI
                // condition differs, taking 'T' or 'E'.
                andFilters.Filters.Add(new SQLInCondition("SC_YERI", 'T', 'E'));
                andFilters.Filters.Add(new SQLInCondition("SC_SONDUR", 'B', 'P'));

                return andFilters;
            }
        }
    }

    /// <summary>
    /// MSen(SC_YERI = 'P' and SC_SONDUR in('B','P','I')) Lookup UI-Service class
    /// </summary>
    public class CusPNotePortfolioPendingProtestLUUI : MSenLUUI
    {
        /// <summary>
        /// Generates a dynamic filter, by which the items shown on the lookup form will be filtered
        /// </summary>
        public override SQLFilter GridFilters
        {
            get
            {
                var andFilters = new SQLAndGroup();
                andFilters.Filters.Add(new SQLCondition("SC_YERI", SQLOperator.Equal, "P"));
                // Of the three filtered lookups, only this one adds 'I' to the 'B','P' status set.
                andFilters.Filters.Add(new SQLInCondition("SC_SONDUR", 'B', 'P', 'I'));

                return andFilters;
            }
        }
    }
}
