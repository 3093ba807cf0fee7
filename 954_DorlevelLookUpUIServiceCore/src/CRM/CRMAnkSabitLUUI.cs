/*
 * Supplies the LookupUI base for CRMAnkSabitPOPS records with a caption resource, a two-column
 * grid and a one-column sort order, all built on request.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.CRM;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Core.CRM
{
    public class CRMAnkSabitLUUI : LookupUI<CRMAnkSabitPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(FormTypes.CRM, 1165);
        }

        /// <summary>
        /// The NECOPOPS lookups run only when the sequence is enumerated, and again on every pass.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["SurveyCode"];
                yield return NECOPOPS["SurveySubject"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["SurveyCode"];
            }
        }
    }
}
