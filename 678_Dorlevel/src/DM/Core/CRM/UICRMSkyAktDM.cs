/*
 * Provides display text for two coded columns of the CRM activity view.
 * DoBeginSetColumnRTMExpression loads six language resources into the values field: status texts
 * at positions 0–2, then duration texts at 3–5. DoSetColumnRTMExpression then builds key/value
 * expressions from those positions, so it relies on the begin step having run first; otherwise
 * values is null. Other columns fall through to the base.
 */
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCDBConnection;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Packages;
using Dorlevel.Database.SQLQuery;
using System.Collections.Generic;
using System.Data;
using RCLanguage = Dorlevel.Core.LanguageResource;

namespace Dorlevel.DM.Core.CRM
{
    public class UICRMSkyAktDM : WFDM<UICRMSkyAktDAL>
    {
        /// <summary>
        /// Filled by DoBeginSetColumnRTMExpression; its order follows the order the two resource
        /// lists are added there.
        /// </summary>
        string[] values;

        protected override void DoBeginSetColumnRTMExpression()
        {
            List<RCLanguage> resourceList = new List<RCLanguage>();
            // Status resources must be added before duration ones, because the indices used below
            // assume 0–2 status and 3–5 duration.
            resourceList.AddRange(PrepareStatusResources());
            resourceList.AddRange(PrepareDurationResources());

            values = LanguageContext.GetResources(LogonDetail.currentLogonDetail, resourceList);

        }

        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            // Upper-casing makes the match case-insensitive, so "StatusAsString" also matches.
            switch (dc.ColumnName.ToUpperInvariant())
            {
                case "STATUSASSTRING":
                    {
                        // Maps DURUMU 0, 1, 2 to values[0], values[1], values[2]; for example,
                        // DURUMU 1 shows the resource loaded from (42, 185). The final argument
                        // repeats values[2].
                        return RTMColumnExpressionAttribute.GetKeyValueExpression("DURUMU", new int[] { 0, 1, 2 }, new string[] { values[0], values[1], values[2] }, values[2]);
                    }
                case "DURATIONASSTRING":
                    {
                        // Maps SURETIPI 0, 1, 2 to values[3], values[4], values[5], the texts from
                        // (42, 1083) to (42, 1085); the final argument repeats values[3].
                        return RTMColumnExpressionAttribute.GetKeyValueExpression("SURETIPI", new int[] { 0, 1, 2 }, new string[] { values[3], values[4], values[5] }, values[3]);
                    }
            }

            return base.DoSetColumnRTMExpression(dc);
        }
        #region Private Metods
        private List<RCLanguage> PrepareStatusResources()
        {
            return new List<RCLanguage>()
                        {
                            { new RCLanguage(42, 184) },
                            { new RCLanguage(42, 185) },
                            { new RCLanguage(42, 602) }
                        };
        }

        private List<RCLanguage> PrepareDurationResources()
        {
            return new List<RCLanguage>()
                {
                    { new RCLanguage(42, 1083) },
                    { new RCLanguage(42, 1084) },
                    { new RCLanguage(42, 1085) }
                };
        }
        #endregion
    }
}
