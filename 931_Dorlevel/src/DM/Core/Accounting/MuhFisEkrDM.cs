/*
 * Supplies display expressions for the RTM_ columns of voucher-detail data, using texts loaded
 * once per expression pass. DoBeginSetColumnRTMExpression fills values from three language
 * resources, and DoSetColumnRTMExpression then reads values[0] to values[2]. The begin step
 * therefore has to run first, or the array is still null.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.Database.DAL;
using Dorlevel.Database;
using Dorlevel.Core;
using System.Data;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.RCReader;
using Dorlevel.Forerunner;
using System.Linq.Expressions;
using static Dorlevel.Catalog.Catalogs.DM.Core.Accounting;
namespace Dorlevel.DM.Core.Accounting
{
    public class MuhFisEkrBaseDM<gtDAL> : TblMuhFisDM<gtDAL>
        where gtDAL : MuhFisEkrDAL
    {
        /// <summary>
        /// Holds the three resolved texts in request order: index 0 and 1 are mapped to BA keys '1'
        /// and '2', and index 2 to DOVIZTIP key 0.
        /// </summary>
        string[] values;

        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            if (dc.ColumnName.Equals("RTM_DEBITCREDIT", StringComparison.InvariantCultureIgnoreCase))
            {
                // BA key '1' maps to values[0] and '2' to values[1], and values[0] is passed as
                // the fallback for any other key.
                return RTMColumnExpressionAttribute.GetKeyValueExpression(DataCodes.BA, new char[] { '1', '2' }, new string[] { values[0], values[1] }, values[0]);

            }
            if (dc.ColumnName.Equals("RTM_FXNAME", StringComparison.InvariantCultureIgnoreCase))
            {
                // DOVIZTIP key 0 maps to values[2], with CLC_FXNAME passed as the default column;
                // the company variant below passes CLC_COMPANYFXNAME instead.
                return RTMColumnExpressionAttribute.GetKeyValueExpressionByDefaultColumn(DataCodes.DOVIZTIP, new byte[]{0}, new string[]{values[2]},"CLC_FXNAME");

            }
            if (dc.ColumnName.Equals("RTM_COMPANYFXNAME", StringComparison.InvariantCultureIgnoreCase))
            {
                return RTMColumnExpressionAttribute.GetKeyValueExpressionByDefaultColumn(DataCodes.DOVIZTIP, new byte[] { 0 }, new string[] { values[2] }, "CLC_COMPANYFXNAME");

            }
            return base.DoSetColumnRTMExpression(dc);
        }

        protected override void DoBeginSetColumnRTMExpression()
        {
            base.DoBeginSetColumnRTMExpression();
            List<LanguageResource> ln = new List<LanguageResource>();
            ln.Add(new LanguageResource(12, 514));
            ln.Add(new LanguageResource(12, 515));
            ln.Add(new LanguageResource(829));
            values = LanguageContext.GetResources(LogonDetail.currentLogonDetail, ln);
        }
    

    }

  
    /// <summary>
    /// Both concrete DMs return null from GetDMLWFType and differ only in the DAL type they bind.
    /// </summary>
    public class MuhFisEkrDM : MuhFisEkrBaseDM<MuhFisEkrDAL>
    {
        protected override Type GetDMLWFType()
        { return null; }
    }

    public class MuhFisEkrGridDM : MuhFisEkrBaseDM<MuhFisEkrGridDAL>
    {
        protected override Type GetDMLWFType()
        { return null; }
    }
}
