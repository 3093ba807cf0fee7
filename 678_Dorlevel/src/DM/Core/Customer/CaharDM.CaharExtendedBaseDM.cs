/*
 * Adds display expressions for two derived columns of extended customer transactions. Before the
 * expressions are set, fourteen language texts are loaded into values. UPDATEDTRANSACTIONTYPE and
 * HKAASSTRING then get key-to-text expressions over HAREKET_TURU and HKA built from those texts,
 * and other columns fall back to the base.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.RCReader;
using Dorlevel.Packages;
using Dorlevel.WCF.DataCenter;
using Dorlevel.Database.DAL;


namespace Dorlevel.DM.Core.Customer
{
    public class CaharExtendedBaseDM<T> : CaharBaseWFDM<T> where T : CaharExtendedDAL
    {
        public CaharExtendedBaseDM()
            : base()
        {
        }
        /// <summary>
        /// Filled by DoBeginSetColumnRTMExpression and read by position in
        /// DoSetColumnRTMExpression, so it is null until the first has run.
        /// </summary>
        private string[] values;
        protected override void DoBeginSetColumnRTMExpression()
        {
            List<LanguageResource> lstResources = new List<LanguageResource>();
            lstResources.Add(new LanguageResource(5, 487));
            lstResources.Add(new LanguageResource(5, 488));
            lstResources.Add(new LanguageResource(5, 489));
            lstResources.Add(new LanguageResource(5, 490));
            lstResources.Add(new LanguageResource(5, 491));
            lstResources.Add(new LanguageResource(5, 492));
            lstResources.Add(new LanguageResource(5, 493));
            lstResources.Add(new LanguageResource(5, 494));
            lstResources.Add(new LanguageResource(5, 495));
            lstResources.Add(new LanguageResource(5, 496));
            lstResources.Add(new LanguageResource(5, 497));
            lstResources.Add(new LanguageResource(5, 498));
            // Resource 594 is added before 593, so values[12] holds the text of 594 and values[13]
            // the text of 593.
            lstResources.Add(new LanguageResource(5, 594));
            lstResources.Add(new LanguageResource(5, 593));
            values = LanguageContext.GetResources(LogonDetail.currentLogonDetail, lstResources);
        }
        protected override String DoSetColumnRTMExpression(DataColumn dc)
        {
            if (dc.ColumnName.Equals("UPDATEDTRANSACTIONTYPE"))
            {
                string key = "HAREKET_TURU";
                // Each letter pairs with the text at the same index, from "A" with values[0] to
                // "L" with values[11]; values[0] is also the fallback text.
                string[] valueKeys = new string[] { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L" };
                string[] valueTexts = new string[] { values[0], values[1], values[2], values[3], values[4], values[5], values[6], values[7], values[8], values[9], values[10], values[11] };
                return RTMColumnExpressionAttribute.GetKeyValueExpression(key, valueKeys, valueTexts, values[0]);
            }
            else if (dc.ColumnName.Equals("HKAASSTRING"))
            {
                string key = "HKA";
                string[] valueKeys = new string[] { "A", "K" };
                // Maps "A" to values[12] and "K" to values[13], with values[12] as the fallback.
                return RTMColumnExpressionAttribute.GetKeyValueExpression(key, valueKeys, new string[] { values[12], values[13] }, values[12]);
            }
            return base.DoSetColumnRTMExpression(dc);
        }
    }

    public class CaharExtendedDM : CaharExtendedBaseDM<CaharExtendedDAL>
    {
        public CaharExtendedDM()
            : base()
        {
        }
    }    
}
