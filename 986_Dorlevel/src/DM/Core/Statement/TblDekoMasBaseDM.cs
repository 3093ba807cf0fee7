/*
 * Base data module for statement headers that reads and creates per-branch statement numbering and
 * forwards saving to StatementBLL. Queries are scoped to the branch from the current logon, both
 * in the hand-written SQL and in the select filter. GetStatementId seeds numbering for a serial
 * the first time it is seen, and GetMasterKeyNo resolves a header's INCKEYNO from its branch,
 * serial and number.
 */
using System;

using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Statement;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.RCCommand;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.BLL.Core.Statement;
using Dorlevel.DAL.Core;

namespace Dorlevel.DM.Core.Statement
{
  public abstract class TblDekoMasBaseDM<gtDAL> : WFDM<gtDAL>, ICodeIdOperation
    where gtDAL : TblDekoMasDAL
  {    
    public int GetStatementId(string SerialNo)
    {
      using (IRCDBCommand lDBCommand = (DBConnection.CreateCommand() as IRCDBCommand))
      {
        // Reads the DEKONT_NO stored for this branch and serial; a result of 0 is treated as no
        // numbering yet.
        lDBCommand.CommandText = "SELECT DEKONT_NO FROM DEKONO WHERE SUBE_KODU = " + RCDBCoreLib.GetParam("BCODE") + " AND SERI_NO = " + RCDBCoreLib.GetParam("SNO");
        lDBCommand.AddParameter("BCODE", DbType.Int32, Database.LogonDetail.currentLogonDetail.PackageSegmentValue);
        lDBCommand.AddParameter("SNO", DbType.String, SerialNo);

        int lValue = lDBCommand.ExecuteScalarByDBField().AsInt32;

        if (lValue == 0)
        {
          // A serial already known to DekSeriDM gets a DEKONO row starting at 1, while an unknown
          // serial is inserted into TBLDEKSERI without a DEKONO row. Parameters are cleared first
          // because the same command is reused.
          if (this.CheckCodeIdValue(SerialNo))
          {
            lDBCommand.Parameters.Clear();
            lDBCommand.CommandText = "INSERT INTO DEKONO (SUBE_KODU, SERI_NO, DEKONT_NO) VALUES (" + RCDBCoreLib.GetParam("BCODE") + "," + RCDBCoreLib.GetParam("SNO") + "," + RCDBCoreLib.GetParam("DNO") + ")";
            lDBCommand.AddParameter("BCODE", DbType.Int32, Database.LogonDetail.currentLogonDetail.PackageSegmentValue);
            lDBCommand.AddParameter("SNO", DbType.String, SerialNo);
            lDBCommand.AddParameter("DNO", DbType.Int32, 1);
            lDBCommand.ExecuteNonQuery();
          }
          else
          {
            lDBCommand.Parameters.Clear();
            lDBCommand.CommandText = "INSERT INTO TBLDEKSERI (SERI_NO) VALUES (" + RCDBCoreLib.GetParam("SNO") + ")";
            lDBCommand.AddParameter("SNO", DbType.String, SerialNo);
            lDBCommand.ExecuteNonQuery();
          }

          // Both branches report 1 as the statement number.
          lValue = 1;
          return lValue;
        }
        else
        {
          return lValue;
        }
      }
    }

    public int GetMasterKeyNo(int StatementId, string SerialNo)
    {
      // The branch comes from the current logon, so the lookup only finds headers of that branch.
      return GetIncKeyNo(Convert.ToInt32(Database.LogonDetail.currentLogonDetail.PackageSegmentValue), SerialNo, StatementId);
    }

    /// <summary>
    /// Returns the INCKEYNO of the statement with this branch, serial and number, or 0 when there
    /// is none.
    /// </summary>
    public int GetIncKeyNo(int BranchId, string SerialNo, int StatementId)
    {
      using (IRCDBCommand lDBCommand = (DBConnection.CreateCommand() as IRCDBCommand))
      {
        lDBCommand.CommandText = "SELECT INCKEYNO FROM TBLDEKOMAS WHERE SUBE_KODU = " + RCDBCoreLib.GetParam("BCODE") + " AND SERI_NO = " + RCDBCoreLib.GetParam("SNO") + " AND DEKONT_NO = " + RCDBCoreLib.GetParam("DNO");
        lDBCommand.AddParameter("BCODE", DbType.Int32, BranchId);
        lDBCommand.AddParameter("SNO", DbType.String, SerialNo);
        lDBCommand.AddParameter("DNO", DbType.Int32, StatementId);
        return lDBCommand.ExecuteScalarByDBField().AsInt32;
      }
    }

    protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
    {
      return new DekoMasValidator<gtDAL>();
    }

    protected override void DoApplyChanges(gtDAL dal)
    {
      // Saving is handed to StatementBLL with the DAL cast to StatementEDAL; the BLL is disposed
      // after the call.
      using (StatementBLL lBLL = new StatementBLL())
      {
        lBLL.DoGeneralStatementEntry(dal as StatementEDAL);
      }
    }

    protected override void DoApplyFilterForSelectBuilder(SelectQueryBuilder sqb)
    {
      base.DoApplyFilterForSelectBuilder(sqb);
      // The branch filter is added after the base filters, so lists only show the logged-on
      // branch's statements.
      sqb.AddFilter(new SQLCondition("SUBE_KODU", SQLOperator.Equal, Database.LogonDetail.currentLogonDetail.PackageSegmentValue));
    }

    public bool CheckCodeIdValue(string codeValue)
    {
      using (DekSeriDM lWFDM = new DekSeriDM())
      {
        return lWFDM.CodeExists(codeValue);
      }
    }
  }
}
