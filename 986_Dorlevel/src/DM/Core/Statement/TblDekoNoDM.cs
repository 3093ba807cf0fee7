/*
 * Reads the last statement number kept for a serial code, and creates a numbering row starting at
 * 1 when a known serial has none.
 */
using System;

using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Statement;
using Dorlevel.Database.RCCommand;
using System.Data;
using Dorlevel.Database;
using Dorlevel.Database.RCReader;
using Dorlevel.DAL.Core;
using Dorlevel.Core;

namespace Dorlevel.DM.Core.Statement
{
  public abstract class TblDekoNoDM<gtDAL> : NECODMRoot<gtDAL>
    where gtDAL : TblDekoNoDAL
  {
  }

  public class DekoNoDM : TblDekoNoDM<DekoNoDAL>
  {
    public int GetLastStatNoBySerialCode(string serialCode)
    {
      using (IRCDBCommand lDBCommand = (DBConnection.CreateCommand() as IRCDBCommand))
      {
        // Filters by serial alone, not by branch, and only the first row returned is read.
        lDBCommand.CommandText = "SELECT DEKONT_NO FROM DEKONO WHERE SERI_NO = " + RCDBCoreLib.GetParam("SERIALCODE");
        lDBCommand.AddParameter("SERIALCODE", DbType.String, serialCode);

        using (RCDBReader lReader = (lDBCommand.ExecuteReader() as RCDBReader))
        {
          if (lReader.Read())
          {
            int lValue = lReader.GetDBField(0).AsInteger;
            // A value for which Assigned() is false comes back as 0.
            if (lValue.Assigned())
              return lValue;
            else
              return 0;
          }
          else
          {
            using (DekSeriDM lDekSeriDMFastOps = new DekSeriDM())
            {
              // With no row, an unknown serial yields 0 and nothing is written. A known serial
              // gets a new row numbered 1 under the logon branch, and 1 is returned.
              if (!lDekSeriDMFastOps.CodeExists(serialCode))
                return 0;

              using (DekoNoDM lDekoNoDM = new DekoNoDM())
              {
                DekoNoDAL lDekoNoDAL = lDekoNoDM.NewDal();
                lDekoNoDAL.StartNewRecord();
                lDekoNoDAL.Serial_Code = serialCode;
                lDekoNoDAL.Statement_No = 1;
                lDekoNoDAL.BranchId = Convert.ToInt16(Database.LogonDetail.currentLogonDetail.PackageSegmentValue);
                lDekoNoDAL.CommitNewRecord();
                lDekoNoDM.Insert(lDekoNoDAL);

                return 1;
              }
            }
          }
        }
      }

    }
  }
}
