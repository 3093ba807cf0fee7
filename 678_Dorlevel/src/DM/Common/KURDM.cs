/*
 * Reads exchange-rate data from the KUR table, and from KUR joined with DOVIZ, in the DORLEVEL
 * database. GetFxInfoForCrm finds the rate type set in the CRM module parameters. When that lookup
 * fails, it builds a default record in the basis currency with ratio 1. GetFX and GetCurrentFX
 * fetch one rate through KURBULSQLStatement. GetFXName resolves a type to its name, and the
 * DataTable methods return whole or joined row sets. KurValidationDM adds a code check built on
 * the same table.
 */
using System;
using System.Linq;
using System.Text;

using Dorlevel.DAL.Common;
using Dorlevel.WCF;
using Dorlevel.Database.RCCommand;
using System.Data;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Forerunner;
using Dorlevel.Core;
using RCFRBridge;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.WCF.WFDMService;
using RCDBCore = Dorlevel.Database;

namespace Dorlevel.DM.Common
{
    public class KURDM : NECODMRoot<KURDAL>
    {
        /// <summary>
        /// Returns the KUR row whose SIRA equals the FXType of the CRM parameters. If the
        /// parameters are absent, no row is found, or its name is empty, it returns a default
        /// record instead, so the result is not null.
        /// </summary>
        public KURDAL GetFxInfoForCrm()
        {
            CRMParamDal _mCrmParamDAL = null;

            using (RCServiceFactory<IPageBLLManager> bllService = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                // The module parameter is fetched twice, once to test and once to cast. If it is
                // not a CRMParamDal, the cast gives null and the default below is used.
                if (Dorlevel.Core.RCCoreLib.Assigned(bllService.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalog.Catalogs.DM.Core.CRM.CRM_PARAM)))
                    _mCrmParamDAL = bllService.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;
            }

            KURDAL wFxInfo = null;

            if (Dorlevel.Core.RCCoreLib.Assigned(_mCrmParamDAL))
            {
                using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    System.Text.StringBuilder sqlCommandCaption = new System.Text.StringBuilder(
                        string.Format("SELECT * FROM {0}", RCDBCore.RCDBCoreLib.GetXDBTableName("DORLEVEL", "KUR")));
                    // The rate type goes in as the FXORDER parameter; only the table name and
                    // marker are formatted into the text.
                    sqlCommandCaption.Append(string.Format(" WHERE SIRA = {0}", RCDBCore.RCDBCoreLib.GetParam("FXORDER")));
                    cmd.AddParameter("FXORDER", DbType.Int32, _mCrmParamDAL.FXType);
                    cmd.CommandText = sqlCommandCaption.ToString();

                    try
                    {
                        wFxInfo = this.fillByCommand(cmd);
                    }
                    catch (Exception ex)
                    {
                        // If RaiseErr returns, wFxInfo stays null and the default record is built
                        // below.
                        Dorlevel.Core.RCCoreLib.RaiseErr(this, typeof(Dorlevel.Core.RCException<KURDM>), ex.Message);
                    }
                }

            }
            // A row found with an empty FxName is treated like no row and replaced by the default.
            if (!Dorlevel.Core.RCCoreLib.Assigned(wFxInfo) || (Dorlevel.Core.RCCoreLib.Assigned(wFxInfo) && wFxInfo.FxName.Equals(string.Empty)))
            {
                wFxInfo = new KURDAL();
                wFxInfo.StartNewRecord();
                wFxInfo.Order = 0;
                wFxInfo.FxRatio = 1;
                // The bridge is built with false and disposed right after its IGV basis class
                // gives the currency name.
                using (FrBridgeGlobal rcBridgeGlobal = new FrBridgeGlobal(false)) { wFxInfo.FxName = ((rcBridgeGlobal.RCBasisClass) as IGV).Currency; }
                wFxInfo.SupplierOrderOfFxRates = 0;
                // Committing completes the in-memory default record; nothing in this method writes
                // it to the database.
                wFxInfo.CommitNewRecord();
            }

            return wFxInfo;
        }

        /// <summary>
        /// Runs KURBULSQLStatement with rate type, date, conversion and option as parameters and
        /// returns the first field as a double. If RaiseErr returns after a failure, the result is
        /// 0.
        /// </summary>
        public double GetFX(byte FXType, DateTime FXDate, sbyte Conversion, byte Opt)
        {

            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                cmd.AddParameter("FXType", DbType.Byte, FXType);
                cmd.AddParameter("XDate", DbType.DateTime, FXDate);
                cmd.AddParameter("Conv", DbType.Int16, Conversion);
                cmd.AddParameter("Opt", DbType.Byte, Opt);

                cmd.CommandText = new KURBULSQLStatement().ToString();

                try
                {
                    return cmd.ExecuteScalarByDBField().AsDouble;
                }
                catch (Exception ex)
                {
                    Dorlevel.Core.RCCoreLib.RaiseErr(this, typeof(Dorlevel.Core.RCException<KURDM>), ex.Message);
                    return 0;
                }
            }
        }

        /// <summary>
        /// Gets today's rate, with the time cut off by Today.Date. The basis class's FXRatio is the
        /// conversion argument and 0 the option; this bridge uses the default constructor, unlike
        /// the false argument elsewhere.
        /// </summary>
        public double GetCurrentFX(byte FXType)
        {
            IGV basisClass;

            using (FrBridgeGlobal rcBridgeGlobal = new FrBridgeGlobal())
            {
                basisClass = rcBridgeGlobal.RCBasisClass as IGV;

                // aktif döviz kuru bulunur
                return this.GetFX(FXType, DateTime.Today.Date, basisClass.FXRatio, 0);
            }
        }

        /// <summary>
        /// Type 0 means the basis currency, whose name comes from the global bridge rather than the
        /// table. Any other type is looked up in KUR by SIRA and the FxName of the filled record is
        /// returned.
        /// </summary>
        public string GetFXName(byte FXType)
        {
            if (FXType != 0)
            {
                using (Dorlevel.Database.SQLQuery.SelectQueryBuilder queryBuilder = this.GetNewSelectQueryBuilder(true))
                {
                    queryBuilder.AddFilter(new Dorlevel.Database.SQLQuery.SQLCondition("SIRA", Dorlevel.Database.SQLQuery.SQLOperator.Equal, FXType));

                    return FillBySelectQueryBuilder(queryBuilder).FxName;
                }
            }

            using (FrBridgeGlobal rcBridgeGlobal = new FrBridgeGlobal(false))
            {
                return rcBridgeGlobal.RCBasisClass.Currency;
            }
        }

        public bool IsValidFXType(byte FXType)
        {
            if (Dorlevel.Core.RCCoreLib.Assigned(FXType))
            {
                using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    System.Text.StringBuilder sqlCommandCaption = new System.Text.StringBuilder(
                        string.Format("SELECT * FROM {0}", RCDBCore.RCDBCoreLib.GetXDBTableName("DORLEVEL", "KUR")));
                    sqlCommandCaption.Append(string.Format(" WHERE SIRA = {0}", RCDBCore.RCDBCoreLib.GetParam("FXORDER")));
                    cmd.AddParameter("FXORDER", DbType.Byte, FXType);
                    cmd.CommandText = sqlCommandCaption.ToString();

                    // The first field of the first matching row is read as a bit and returned as
                    // the result.
                    return cmd.ExecuteScalarByDBField().AsBit;
                }
            }
            else
                return false;

        }

        public DataTable GetFXDataTable()
        {
            // All KUR rows, unfiltered and unparameterized.
            return this.Fill(string.Format("SELECT * FROM {0}", RCDBCore.RCDBCoreLib.GetXDBTableName("DORLEVEL", "KUR")));
        }

        /// <summary>
        /// Joins DOVIZ and KUR on SIRA and keeps rows whose TARIH equals fxDate, passed as the Date
        /// parameter and compared by equality.
        /// </summary>
        public DataTable GetAllFXDataTableByDate(DateTime fxDate)
        {
            System.Text.StringBuilder sqlCommand =
                new System.Text.StringBuilder("SELECT DOVIZ.SIRA,ISIM,DOV_ALIS,DOV_SATIS,EFF_ALIS,EFF_SATIS FROM ");

            sqlCommand.Append(RCDBCore.RCDBCoreLib.GetXDBTableName("DORLEVEL", "DOVIZ"));
            sqlCommand.Append(" DOVIZ, ");
            sqlCommand.Append(RCDBCore.RCDBCoreLib.GetXDBTableName("DORLEVEL", "KUR"));
            sqlCommand.Append(" KUR WHERE (DOVIZ.SIRA = KUR.SIRA) AND (TARIH = ");
            sqlCommand.Append(RCDBCore.RCDBCoreLib.GetParam("Date"));
            sqlCommand.Append(")");

            using (IRCDBCommand sqlCmd = this.DBConnection.CreateCommand() as IRCDBCommand)
            {
                sqlCmd.AddParameter("Date", DbType.DateTime, fxDate);
                sqlCmd.CommandText = sqlCommand.ToString();
                return base.Fill(sqlCmd);
            }
        }

        /// <summary>
        /// Same join and columns as GetAllFXDataTableByDate, but TARIH must equal the largest TARIH
        /// in the DOVIZ table, so no parameter is needed.
        /// </summary>
        public DataTable GetAllLastFXDataTable()
        {
            System.Text.StringBuilder sqlCommand =
                new System.Text.StringBuilder("SELECT DOVIZ.SIRA,ISIM,DOV_ALIS,DOV_SATIS,EFF_ALIS,EFF_SATIS FROM ");

            sqlCommand.Append(RCDBCore.RCDBCoreLib.GetXDBTableName("DORLEVEL", "DOVIZ"));
            sqlCommand.Append(" DOVIZ, ");
            sqlCommand.Append(RCDBCore.RCDBCoreLib.GetXDBTableName("DORLEVEL", "KUR"));
            sqlCommand.Append(" KUR WHERE (DOVIZ.SIRA = KUR.SIRA) AND TARIH = (SELECT MAX(TARIH) FROM ");
            sqlCommand.Append(RCDBCore.RCDBCoreLib.GetXDBTableName("DORLEVEL", "DOVIZ") + ")");

            using (IRCDBCommand sqlCmd = this.DBConnection.CreateCommand() as IRCDBCommand)
            {
                sqlCmd.CommandText = sqlCommand.ToString();
                return base.Fill(sqlCmd);
            }
        }
    }

    #region Validation Facility Providers
    /// <summary>
    /// Accepts a code only when it parses as an integer. 0 is always accepted, and any other number
    /// only when fillByPKValues finds a non-empty record. Unassigned or non-numeric text gives
    /// false. For example, "0" gives true, "abc" gives false, and "7" gives true only if key 7
    /// exists.
    /// </summary>
    public class KurValidationDM : KURDM, Database.DAL.ICodeIdOperation
    {
        public bool CheckCodeIdValue(string codeValue)
        {
            if (Dorlevel.Core.RCCoreLib.Assigned(codeValue))
            {
                int indexVal = 0;
                if (int.TryParse(codeValue, out indexVal))
                    if (indexVal != 0)
                        return !this.fillByPKValues(indexVal).IsEmpty;
                    else return true;
            }
            return false;
        }
    }
    #endregion Validation Facility Providers
}
