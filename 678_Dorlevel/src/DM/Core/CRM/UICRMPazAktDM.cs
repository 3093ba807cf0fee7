/*
 * Supplies display-text expressions for three coded marketing activity columns.
 * DoBeginSetColumnRTMExpression loads the localized texts into values, and
 * DoSetColumnRTMExpression indexes that array. The begin step must therefore run before any column
 * is handled. Columns not matched fall through to the base implementation.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DM.Core.CRM;
using Dorlevel.Database.DAL;
using System.ComponentModel.Design;
using Dorlevel.Packages;
using Dorlevel.Core;
using System.Data;
using Dorlevel.Database;

namespace Dorlevel.DM.Core.CRM
{
    public class UICRMPazAktDM : TblCRMPazAktBaseDM<UICRMPazAktDAL>
    {
        /// <summary>
        /// Holds the localized texts in the order they were added: 0–1 for the mail flag, 2–5 for
        /// the Outlook item, and 6–10 for the activity status.
        /// </summary>
        private string[] values;
        #region - RTM -
        protected override void DoBeginSetColumnRTMExpression()
        {
            // The position in this list fixes each text's index in values, so inserting an entry
            // shifts every lookup below.
            List<LanguageResource> res = new List<LanguageResource>();

            res.Add(new LanguageResource(42, 104));
            res.Add(new LanguageResource(42, 105));
            res.Add(new LanguageResource(84));
            res.Add(new LanguageResource(0));
            res.Add(new LanguageResource(0));
            res.Add(new LanguageResource(1481));
            res.Add(new LanguageResource(42, 219));//PLANLANDI
            res.Add(new LanguageResource(42, 220));//ONAYLANDI
            res.Add(new LanguageResource(42, 221));//BEKLEMEDE
            res.Add(new LanguageResource(42, 222));//İŞLEMDE
            res.Add(new LanguageResource(42, 223));//TAMAMLANDI
            values = LanguageContext.GetResources(LogonDetail.currentLogonDetail, res);
        }

        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            if (dc.ColumnName.Equals("SENDINGEMAILASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                // Maps C_YEDEK1 'E' to values[0] and 'H' to values[1]; any other key falls back to
                // values[1].
                return RTMColumnExpressionAttribute.GetKeyValueExpression("C_YEDEK1", new char[] { 'E', 'H' }, new string[] { values[0], values[1] }, values[1]);
            }

            if (dc.ColumnName.Equals("OUTLOOKITEMASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                // Maps X, T, N and C to values 2–5, and unknown keys show values[2]. Indexes 3 and
                // 4 come from resource 0.
                return RTMColumnExpressionAttribute.GetKeyValueExpression("C_YEDEK2", new char[] { 'X', 'T', 'N', 'C' }, new string[] { values[2], values[3], values[4], values[5] }, values[2]);
            }

            if (dc.ColumnName.Equals("ACTIVITYSTATUSASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                // The keys do not follow the list order: 'I' uses values[9] (İŞLEMDE) and 'G' uses
                // values[8] (BEKLEMEDE). Unknown keys show values[6].
                return RTMColumnExpressionAttribute.GetKeyValueExpression("DURUM", new char[] { 'P', 'S', 'I', 'G', 'T' },new string[] { values[6], values[7], values[9], values[8], values[10] }, values[6]);
            }            

            return base.DoSetColumnRTMExpression(dc);
        }

        #endregion
    }
}
