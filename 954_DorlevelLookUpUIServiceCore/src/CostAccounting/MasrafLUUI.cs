/*
 * Supplies the LookupUI base for MasrafPOPS records with a caption resource, four grid columns and
 * one sort column, each computed when the base reads it.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.CostAccounting;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Core.CostAccounting
{
    public class MasrafLUUI : LookupUI<MasrafPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(FormTypes.COMMON, 1805);
        }

        /// <summary>
        /// Each enumeration re-runs the four NECOPOPS lookups in this order, so reordering the
        /// yields reorders the sequence.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["ExpenditureCode"];
                yield return NECOPOPS["Description"];
                yield return NECOPOPS["AccountingCode"];
                yield return NECOPOPS["SalesAccountingCode"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["ExpenditureCode"];
            }
        }
    }
}
