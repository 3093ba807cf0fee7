/*
 * Configures a lookup over CRMAnkIcerikPOPS rows. It shows a captioned grid with five columns,
 * sorted by content code.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.CRM;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Core.CRM
{
    public class CRMAnketIcerikLUUI : LookupUI<CRMAnkIcerikPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(42, 1160);
        }

        /// <summary>
        /// Columns appear in yield order. The keys are string literals, so the compiler does not
        /// check them against the data type's column names.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["ContentCode"];
                yield return NECOPOPS["Subject"];
                yield return NECOPOPS["GroupCode"];
                yield return NECOPOPS["StartDate"];
                yield return NECOPOPS["EndDate"];
            }
        }

        /// <summary>
        /// ContentCode is the only sort key.
        /// </summary>
        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["ContentCode"];
            }
        }
    }
}
