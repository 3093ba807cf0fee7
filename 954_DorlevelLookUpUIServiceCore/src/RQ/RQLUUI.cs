/*
 * Defines the lookup screen for TEKLIFREHPOPS records, with caption resource (40, 104), five grid
 * columns from FATIRS_NO through ACIKLAMA, and ordering by FATIRS_NO alone.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.RQ;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Core.RQ
{
    public class RQLUUI : LookupUI<TEKLIFREHPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(40, 104);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["FATIRS_NO"];
                yield return NECOPOPS["CARI_KODU"];
                yield return NECOPOPS["CARI_ISIM"];
                yield return NECOPOPS["TARIH"];
                yield return NECOPOPS["ACIKLAMA"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["FATIRS_NO"];
            }
        }

        public override SQLFilter GridFilters
        {
            get
            {
                // GridFilters is overridden only to return null, so unlike MuPlanMuavinLUUI this
                // grid builds no SQLCondition of its own.
                return null;
            }
        }
    }
}
