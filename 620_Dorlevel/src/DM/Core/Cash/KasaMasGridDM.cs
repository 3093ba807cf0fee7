/*
 * Grid manager for cash desks that turns two coded columns into localized display text. Five
 * language strings are loaded once in the begin step of expression setup and kept in langvalues.
 * The per-column callback then builds key-to-text expressions from that array, so it depends on
 * the begin step having run first.
 */
using System.Data;
using System.Collections.Generic;
using Dorlevel.DAL.Core.Cash;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Database;

namespace Dorlevel.DM.Core.Cash
{
    public class KasaMasGridDM : TblKasaMasDM<KasaMasGridDAL>
    {
        private string[] langvalues = null;

        protected override void DoBeginSetColumnRTMExpression()
        {
            base.DoBeginSetColumnRTMExpression();

            List<LanguageResource> langResourceList = new List<LanguageResource>();

            langResourceList.Add(new LanguageResource(6, 1080));
            langResourceList.Add(new LanguageResource(6, 1081));
            langResourceList.Add(new LanguageResource(6, 1082));
            langResourceList.Add(new LanguageResource(6, 306));
            langResourceList.Add(new LanguageResource(6, 307));

            // Results come back in request order: indexes 0 to 2 serve PrintTypeAsString, and 3
            // and 4 serve PrintAsString.
            langvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, langResourceList);
        }

        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            if (dc.ColumnName.Equals("PrintTypeAsString", System.StringComparison.InvariantCultureIgnoreCase))
            {
                string KeyColName = "KSMAKBUZ_BAS";

                string[] KeyArray = new string[] { "H", "E", "O" };
                string[] KeyValues = new string[] { langvalues[0], langvalues[1], langvalues[2] };
                // Keys and texts pair up by position, and the text for the first key is also
                // passed as the last argument.
                return RTMColumnExpressionAttribute.GetKeyValueExpression(KeyColName, KeyArray, KeyValues, langvalues[0]);
            }
            if (dc.ColumnName.Equals("PrintAsString", System.StringComparison.InvariantCultureIgnoreCase))
            {
                string KeyColName = "KS_DEFBAS_TIP";

                string[] KeyArray = new string[] { "T", "C" };
                string[] KeyValues = new string[] { langvalues[3], langvalues[4] };
                return RTMColumnExpressionAttribute.GetKeyValueExpression(KeyColName, KeyArray, KeyValues, langvalues[3]);
            }
            // Any other column keeps the base expression.
            return base.DoSetColumnRTMExpression(dc);
        }
    }
}
