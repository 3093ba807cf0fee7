/*
 * Customer email manager for the UI that shows the AKTIF flag as localized yes/no text in the
 * ActiveAsString column. The two texts are fetched once when expression setup begins and are then
 * reused for every column expression.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs;

namespace Dorlevel.DM.Core.Customer
{
    public class UICariEmailDM : CariEmailBaseDM<UICariEmailDAL>
    {
        #region Protected Methods
        /// <summary>
        /// Filled by DoBeginSetColumnRTMExpression, with the Yes text at index 0 (AKTIF true) and the
        /// No text at index 1.
        /// </summary>
        private string[] values;
        /// <summary>
        /// DoSetColumnRTMExpression reads values, so this method must run first; until it does,
        /// values is null.
        /// </summary>
        protected override void DoBeginSetColumnRTMExpression()
        {
            base.DoBeginSetColumnRTMExpression();

            // Access etmeden önce çekerek Performans sağlanıyor.
            var resxs = new List<LanguageResource>();
            resxs.Add(new LanguageResource(LanguageResourceEnum.RCComponent.True));
            resxs.Add(new LanguageResource(LanguageResourceEnum.RCComponent.False));
            values = LanguageContext.GetResources(LogonDetail.currentLogonDetail, resxs);
        }

        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            // The match is culture-invariant and ignores case, so activeasstring also matches; all
            // other columns fall through to the base.
            if (dc.ColumnName.Equals("ActiveAsString", StringComparison.InvariantCultureIgnoreCase))
            {
                // Maps AKTIF true to the Yes text and false to the No text. The No text is also
                // passed once more as the final argument.
                return RTMColumnExpressionAttribute.GetKeyValueExpression(
                                                                            "AKTIF", 
                                                                            new bool[] { true, false },
                                                                            new string[] { values[0], values[1] }, values[1]
                                                                         ); 
            }

            return base.DoSetColumnRTMExpression(dc);
        }
        #endregion //Protected Methods
       
    }
}
