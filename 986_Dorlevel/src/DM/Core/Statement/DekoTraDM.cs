/*
 * Provides data managers for statement line records. Every manager built on the shared base
 * filters selects to the logged-on user's segment and uses a validator that starts new lines as
 * general-ledger debit lines. The UI variant first loads 41 localized labels into a shared array.
 * It then turns coded columns such as C_M, B_A, KDV_DAHIL, EXEXPENSETYPE, DOVTL and YEDEK7 into
 * display expressions by picking labels from that array by position.
 */
namespace Dorlevel.DM.Core.Statement
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using Dorlevel.Forerunner;
	using Dorlevel.Database.DAL;
	using Dorlevel.Database.SQLQuery;
	using Dorlevel.Core;
	using Dorlevel.DAL.Core.Statement;
	using Dorlevel.Database;
	using Dorlevel.Packages.Globals;

    /// <summary>
    /// DekoTraDM için implementation scriptleri eklenebilir.
    /// </summary>
    public abstract class TblDekoTraBaseDM<gtDAL> : WFDM<gtDAL>
		where gtDAL : Dorlevel.DAL.Core.Statement.TblDekoTraDAL
	{
		/// <summary>
		/// Each call returns a new validator, so it holds no state between records.
		/// </summary>
		protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
		{
			return new DekoTraDALValidator<gtDAL>();
		}
        protected override void DoApplyFilterForSelectBuilder(SelectQueryBuilder sqb)
        {
            base.DoApplyFilterForSelectBuilder(sqb);
            // Base filters are added first, then SUBE_KODU must equal the current logon's
            // PackageSegmentValue, so rows of other segments never load through this manager or
            // its subclasses.
            sqb.AddFilter(new SQLCondition("SUBE_KODU", SQLOperator.Equal, LogonDetail.currentLogonDetail.PackageSegmentValue));
        }

	}
	public class DekoTraDALValidator<gtDAL> : DALBaseValidation<gtDAL>
		where gtDAL : Dorlevel.DAL.Core.Statement.TblDekoTraDAL
	{
		protected override void DoAfterNewRecord(gtDAL persistObject)
		{
            // Defaults are set before base.DoAfterNewRecord, so the base step runs on a row
            // already marked as a debit general-ledger line; anything the base assigns to these
            // properties wins.
            persistObject.DebitCredit = Dorlevel.DAL.Core.Common.DebitCredit.Debit;
            persistObject.StatementItemType = StatementItemType.GeneralLedger;
			base.DoAfterNewRecord(persistObject);
		}
	}
	public class TblDekoTraDM : TblDekoTraBaseDM<Dorlevel.DAL.Core.Statement.TblDekoTraDAL>
	{
	}
	public class DekoTraDM : TblDekoTraBaseDM<Dorlevel.DAL.Core.Statement.DekoTraDAL>
	{	
	}
	public class UIDekoTraDM : TblDekoTraBaseDM<Dorlevel.DAL.Core.Statement.UIDekoTraDAL>
	{
        /// <summary>
        /// Filled by DoBeginSetColumnRTMExpression and read by DoSetColumnRTMExpression; until the
        /// first runs it is null and every lookup below throws.
        /// </summary>
        protected string[] values;

        #region RTMExpressions

        protected override void DoBeginSetColumnRTMExpression()
        {
            // Order is the contract: each label lands at the index it was added at, so the 41
            // entries map to values[0] through values[40]. Inserting or removing one shifts every
            // index used in DoSetColumnRTMExpression.
            List<LanguageResource> resources = new List<LanguageResource>();
            resources.Add(new LanguageResource(11, 549));
            resources.Add(new LanguageResource(11, 551));
            resources.Add(new LanguageResource(11, 552));
            resources.Add(new LanguageResource(320));
            resources.Add(new LanguageResource(11, 335));
            resources.Add(new LanguageResource(11, 337));
            resources.Add(new LanguageResource(1559));
            resources.Add(new LanguageResource(1558));
            resources.Add(new LanguageResource(84));
            resources.Add(new LanguageResource(11, 1407));
            resources.Add(new LanguageResource(11, 1408));
            resources.Add(new LanguageResource(11, 1409));
            resources.Add(new LanguageResource(11, 1410));
            resources.Add(new LanguageResource(11, 1411));
            resources.Add(new LanguageResource(11, 1412));
            resources.Add(new LanguageResource(11, 1413));
            resources.Add(new LanguageResource(11, 1414));
            resources.Add(new LanguageResource(11, 1415));
            resources.Add(new LanguageResource(11, 1416));
            resources.Add(new LanguageResource(11, 1417));
            resources.Add(new LanguageResource(11, 1418));
            resources.Add(new LanguageResource(11, 1419));
            resources.Add(new LanguageResource(11, 1420));
            resources.Add(new LanguageResource(11, 1421));
            resources.Add(new LanguageResource(11, 1436));
            resources.Add(new LanguageResource(11, 1437));
            resources.Add(new LanguageResource(11, 1438));
            resources.Add(new LanguageResource(11, 1439));
            resources.Add(new LanguageResource(11, 1440));
            resources.Add(new LanguageResource(11, 1441));
            resources.Add(new LanguageResource(11, 1442));
            resources.Add(new LanguageResource(11, 1443));
            resources.Add(new LanguageResource(11, 1444));
            resources.Add(new LanguageResource(11, 1445));
            resources.Add(new LanguageResource(11, 1446));
            resources.Add(new LanguageResource(11, 1447));
            resources.Add(new LanguageResource(11, 332));
            resources.Add(new LanguageResource(11, 330));
            resources.Add(new LanguageResource(11, 577));
            resources.Add(new LanguageResource(11, 199));
            resources.Add(new LanguageResource(11, 520));

            // One call fetches all labels for the current logon as a single array, in request
            // order.
            values = LanguageContext.GetResources(LogonDetail.currentLogonDetail, resources);
        }

        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            // Columns are matched by name ignoring case. Each branch returns an expression keyed
            // on a stored code column, with keys and labels paired by position and the first label
            // passed again as the last argument; here C, M, B, S take values[0] through values[3].
            if (dc.ColumnName.Equals("STATEMENTITEMTYPEASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                return RTMColumnExpressionAttribute.GetKeyValueExpression("C_M", new char[] { 'C', 'M', 'B', 'S' }, new string[] { values[0], values[1],values[2], values[3] }, values[0]);
            }
            if (dc.ColumnName.Equals("DEBITCREDITASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                return RTMColumnExpressionAttribute.GetKeyValueExpression("B_A", new char[] {'B','A'}, new string[] {values[4], values[5] }, values[4]);
            }
            if (dc.ColumnName.Equals("VATINCLUDEDASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                // values[6] and values[7] are shared by KDV_DAHIL, CMISLENECEK, SUBEGIRILECEK and
                // YEDEK1, all coded H or E, so changing those two labels changes all four columns.
                return RTMColumnExpressionAttribute.GetKeyValueExpression("KDV_DAHIL", new char[] { 'H', 'E' }, new string[] { values[6], values[7] }, values[6]);
            }
            if (dc.ColumnName.Equals("ENDACCBANKORINVUSEDASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                return RTMColumnExpressionAttribute.GetKeyValueExpression("CMISLENECEK", new char[] { 'H', 'E' }, new string[] { values[6], values[7] }, values[6]);
            }
            if (dc.ColumnName.Equals("ISBRANCHDIFFERENTASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                return RTMColumnExpressionAttribute.GetKeyValueExpression("SUBEGIRILECEK", new char[] { 'H', 'E' }, new string[] { values[6], values[7] }, values[6]);
            }
            if (dc.ColumnName.Equals("EXPENSETYPEASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                // Byte keys 0 to 27 pair with values[8] to values[35]: key n takes values[n + 8],
                // so key 5 gets values[13]. Both arrays must keep the same length of 28.
                return RTMColumnExpressionAttribute.GetKeyValueExpression("EXEXPENSETYPE", new byte[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27 }, new string[] { values[8], values[9], values[10], values[11], values[12], values[13], values[14], values[15], values[16], values[17], values[18], values[19], values[20], values[21], values[22], values[23], values[24], values[25], values[26], values[27], values[28], values[29], values[30], values[31], values[32], values[33], values[34], values[35] }, values[8]);
            }
            if (dc.ColumnName.Equals("FXTLASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                // T and D pair with values[36] and values[37].
                return RTMColumnExpressionAttribute.GetKeyValueExpression("DOVTL", new char[] { 'T', 'D' }, new string[] { values[36], values[37] }, values[36]);
            }
            if (dc.ColumnName.Equals("VALUETOCHANGEASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                // YEDEK7 is coded as bytes 0, 1, 2 rather than characters, taking the last three
                // labels, values[38] to values[40].
                return RTMColumnExpressionAttribute.GetKeyValueExpression("YEDEK7", new byte[] { 0, 1, 2 }, new string[] { values[38], values[39], values[40] }, values[38]);
            }
            if (dc.ColumnName.Equals("BFORMSELECTEDASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                return RTMColumnExpressionAttribute.GetKeyValueExpression("YEDEK1", new char[] { 'H', 'E' }, new string[] { values[6], values[7] }, values[6]);
            }

            // Any other column falls back to the base expression.
            return base.DoSetColumnRTMExpression(dc);
        }

        #endregion
    }
}
