/*
 * Supplies localized display expressions for three computed string columns of survey content
 * records. DoBeginSetColumnRTMExpression loads nine resource strings into languageValues.
 * DoSetColumnRTMExpression then maps codes in ICERIKDURUM, ICERIKTIPI and ICERIKCEVAPTIPI to
 * groups of three of those strings, at indices 0 to 2, 3 to 5 and 6 to 8. The begin hook must run
 * before any column is handled, or languageValues is still null when it is indexed. Columns it
 * does not recognize are passed to the base.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Dorlevel.BLL;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL;
using Dorlevel.DM.Common;
using Dorlevel.Forerunner;


namespace Dorlevel.DM.Core.CRM
{
    /// <summary>
    /// CRMAnkSabitOtrDM
    /// </summary>
    public class CRMAnkSabitOtrDM : Dorlevel.DM.Core.CRM.CRMAnkSabitOtrBaseDM<Dorlevel.DAL.Core.CRM.CRMAnkSabitOtrDAL>
    {

        #region Language Validation


        /// <summary>
        /// Holds the resource strings in the order they were added to the request list; the indices
        /// used below assume nine entries.
        /// </summary>
        private string[] languageValues;

        protected override void DoBeginSetColumnRTMExpression()
        {
            // The base hook runs before the resources are loaded, keeping its setup ahead of this
            // class's.
            base.DoBeginSetColumnRTMExpression();
            List<LanguageResource> langResources = new List<LanguageResource>();
            langResources.Add(new LanguageResource(42, 54));
            langResources.Add(new LanguageResource(42, 1137));
            langResources.Add(new LanguageResource(42, 1138));
            langResources.Add(new LanguageResource(42, 1139));
            langResources.Add(new LanguageResource(42, 32));
            langResources.Add(new LanguageResource(42, 439));
            langResources.Add(new LanguageResource(42, 1140));
            langResources.Add(new LanguageResource(42, 1141));
            langResources.Add(new LanguageResource(42, 950));
            // Loads every string at once for the current logon, so each column expression reads
            // from this array instead of fetching again.
            languageValues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, langResources);
        }

     

        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {

            StringComparison strComparison = StringComparison.InvariantCultureIgnoreCase;
            // Column names are matched ignoring case with the invariant culture, so
            // ContentStatusAsString matches in any casing.
            if (dc.ColumnName.Equals("ContentStatusAsString", strComparison))
            {

               string columnName = "ICERIKDURUM";
                   
                string[] columnValues = new string[]{ "A", "I", "U" };

                return RTMColumnExpressionAttribute.GetKeyValueExpression(columnName, columnValues,
                                                        new string[] { languageValues[0], languageValues[1], languageValues[2] }, languageValues[2]);


            }
            else if (dc.ColumnName.Equals("ContentTypeAsString", strComparison))
            {

                // Content type bytes 1, 2 and 3 map to strings 3, 4 and 5. The final argument
                // repeats the text for 1.
                return RTMColumnExpressionAttribute.GetKeyValueExpression("ICERIKTIPI", new byte[] { 1, 2, 3 },
                                                        new string[] { languageValues[3], languageValues[4], languageValues[5] }, languageValues[3]);

            }
            else if (dc.ColumnName.Equals("AnswerTypeAsString", strComparison))
            {

                // Answer type bytes 1, 2 and 3 map to strings 6, 7 and 8. The final argument
                // repeats the text for 1.
                return RTMColumnExpressionAttribute.GetKeyValueExpression("ICERIKCEVAPTIPI", new byte[] { 1, 2, 3 },

                                                        new string[] { languageValues[6], languageValues[7], languageValues[8] }, languageValues[6]);

            }

            // Any other column is left to the base implementation.
            return base.DoSetColumnRTMExpression(dc);
        }
        #endregion
    }
}
