/*
 * Defines the lookup for CRMPazAktLUPOPS records: a localized caption, four grid columns taken
 * from NECOPOPS by property name, and ordering on the Code column alone.
 */
namespace Dorlevel.LookUpUIService.Core.CRM
{
    using Dorlevel.POPS.Core.CRM;
    using Dorlevel.BLL.Core.CRM;
    using Dorlevel.LookUpUIService.Common;
    using Dorlevel.Core;
    using System.Collections.Generic;
    using Dorlevel.Core.UI;

    public class CRMPazAktLUUI : LookupUI<CRMPazAktLUPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(42, 180);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            // As an iterator getter, this looks the names up again on every enumeration, and the
            // yield order sets the order of the columns in the sequence.
            get
            {
                yield return NECOPOPS["Code"];
                yield return NECOPOPS["TypeCode"];
                yield return NECOPOPS["InternalActivityStatus"];
                yield return NECOPOPS["CodeDescription"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["Code"];
            }
        }
    }
}
