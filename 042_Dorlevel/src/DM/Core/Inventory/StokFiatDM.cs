/*
 * Price data manager over TblStokFiatDM that turns the A_S codes of the EXP_PURCH_SALES column
 * into localized text. DoBeginSetColumnRTMExpression loads the MESAJ_GENERAL_SATIS and
 * MESAJ_GENERAL_ALIS texts into values, and DoSetColumnRTMExpression reads them, so the begin hook
 * must run before any column is handled.
 */
using System;
using System.Data;
using System.Collections.Generic;

using System.Transactions;

using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Inventory;

using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;

using Dorlevel.DM.Core.Inventory;

using Dorlevel.Core;

namespace Dorlevel.DM.Core.Inventory
{
    using System.Collections.Generic;

    
	public class StokFiatDM : TblStokFiatDM<StokFiatDAL>
	{
        /// <summary>
        /// Holds the SATIS text at index 0 and the ALIS text at index 1, in the order they are
        /// added to lrList. It stays null until DoBeginSetColumnRTMExpression runs.
        /// </summary>
        private string[] values = null;
        protected override void DoBeginSetColumnRTMExpression()
        {
            base.DoBeginSetColumnRTMExpression();
            List<LanguageResource> lrList = new List<LanguageResource>();
            lrList.Add(new LanguageResource((int)TableModule.Murekkep,(int)WarningMessages.MESAJ_GENERAL_SATIS));
            lrList.Add(new LanguageResource((int)TableModule.Murekkep, (int)WarningMessages.MESAJ_GENERAL_ALIS)); 
            values = LanguageContext.GetResources(LogonDetail.currentLogonDetail, lrList);
        }

        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            // The column name is matched ignoring case. The expression maps 'A' to values[1] and
            // 'S' to values[0], and values[0] is passed again as the last argument. While values
            // is null this branch throws NullReferenceException.
            if (dc.ColumnName.Equals("EXP_PURCH_SALES", StringComparison.InvariantCultureIgnoreCase))
                return RTMColumnExpressionAttribute.GetKeyValueExpression("A_S", new char[] { 'A', 'S' }, new string[] { values[1], values[0] }, values[0]);
            else
                return base.DoSetColumnRTMExpression(dc);
        }
    }
}
