/*
 * Two grid data manager bases with identical bodies: one for DALs derived from NLDVBaseFatDAL and
 * one for those derived from NLDVBaseSipDAL. Each loads five language texts when column
 * expressions are about to be set. It then turns the TYPEASSTRING column into an expression that
 * maps TIPI values 1 to 5 to those texts, while other columns keep the base behavior.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Core;
using Dorlevel.Database;

namespace Dorlevel.DM.Core.Invoice
{
    public class NLDVGridBaseFatDM<gtDAL> : WFDM<gtDAL>
        where gtDAL : NLDVBaseFatDAL
    {
        /// <summary>
        /// Filled by DoBeginSetColumnRTMExpression and indexed by DoSetColumnRTMExpression, so the
        /// begin step must run first or this field is null.
        /// </summary>
        private string[] langResValues;

        protected override void DoBeginSetColumnRTMExpression()
        {
            List<LanguageResource> resList = new List<LanguageResource>();
            resList.Add(new LanguageResource(1, 538));
            resList.Add(new LanguageResource(1, 539));
            resList.Add(new LanguageResource(1, 540));
            resList.Add(new LanguageResource(1, 541));
            resList.Add(new LanguageResource(1, 542));

            // The mapping below uses these texts by position: index 0 for key 1, up to index 4 for
            // key 5.
            langResValues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, resList);
        }

        protected override string DoSetColumnRTMExpression(System.Data.DataColumn dc)
        {
            // The name match ignores case. Keys 1 to 5 map to langResValues[0] to [4] in order,
            // and the final argument passes the text of key 2.
            if (dc.ColumnName.Equals("TYPEASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                return RTMColumnExpressionAttribute.GetKeyValueExpression(
                    "TIPI", new byte[] { 1, 2, 3, 4, 5 }, new string[] { langResValues[0], langResValues[1], langResValues[2], langResValues[3], langResValues[4] }, langResValues[1]);
            }

            return base.DoSetColumnRTMExpression(dc);
        }

    }

    /// <summary>
    /// Same logic as NLDVGridBaseFatDM, constrained to DALs derived from NLDVBaseSipDAL.
    /// </summary>
    public class NLDVGridBaseSipDM<gtDAL> : WFDM<gtDAL>
        where gtDAL : NLDVBaseSipDAL
    {
        private string[] langResValues;

        protected override void DoBeginSetColumnRTMExpression()
        {
            List<LanguageResource> resList = new List<LanguageResource>();
            resList.Add(new LanguageResource(1, 538));
            resList.Add(new LanguageResource(1, 539));
            resList.Add(new LanguageResource(1, 540));
            resList.Add(new LanguageResource(1, 541));
            resList.Add(new LanguageResource(1, 542));

            langResValues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, resList);
        }

        protected override string DoSetColumnRTMExpression(System.Data.DataColumn dc)
        {
            if (dc.ColumnName.Equals("TYPEASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                return RTMColumnExpressionAttribute.GetKeyValueExpression(
                    "TIPI", new byte[] { 1, 2, 3, 4, 5 }, new string[] { langResValues[0], langResValues[1], langResValues[2], langResValues[3], langResValues[4] }, langResValues[1]);
            }

            return base.DoSetColumnRTMExpression(dc);
        }

    }
}
