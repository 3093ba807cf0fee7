/*
 * Configures a lookup over survey subject records on the LookupUI base. The caption comes from a
 * language resource, and the one survey subject field serves as both the only grid column and the
 * only sort field.
 */
using Dorlevel.LookUpUIService.Common;
using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.LookUpUIService.Core.CRM
{
    public class CRMAnketKonuLUUI : LookupUI<CRMAnkSabitPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(42, 1168);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["SurveySubject"]; // Anket Konusu
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["SurveySubject"]; // Anket Konusu
            }
        }
    }
}
