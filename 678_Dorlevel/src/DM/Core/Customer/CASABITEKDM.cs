/*
 * Data manager for CASABITEK rows that writes the numeric user fields KULL1N to KULL8N of one
 * customer directly through UPDATE statements. Each method handles four of these fields. Both
 * methods create a command from the inherited connection, match rows on CARI_KOD, bind every value
 * as a named parameter and execute without reading anything back. The generic base CaSabitEkBaseDM
 * adds nothing beyond WFDM.
 */
using System;
using System.Data;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;
using Dorlevel.Database;

namespace Dorlevel.DM.Core.Customer
{
    /// <summary>
    /// CASABITEK data manager nesnesini temsil eder.
    /// </summary>
    public class CASABITEKDM : CaSabitEkBaseDM<CASABITEKDAL>
    {
        /// <summary>
        /// Writes val1 to val4 into KULL1N to KULL4N on every row whose CARI_KOD equals
        /// customerCode. The affected row count returned by ExecuteNonQuery is ignored.
        /// </summary>
        public void UpdateExtraFields1_4(string customerCode, double val1, double val2, double val3, double val4)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // GetParam produces the placeholder for each named parameter, so the values are
                // bound separately and are not spliced into the SQL text. The SET clause lists the
                // fields from 4 down to 1.
                cmd.CommandText = "UPDATE CASABITEK" +
                        " SET KULL4N = " + RCDBCoreLib.GetParam("VAL4") + ", " +
                        "KULL3N = " + RCDBCoreLib.GetParam("VAL3") + ", " +
                        "KULL2N = " + RCDBCoreLib.GetParam("VAL2") + ", " +
                        "KULL1N = " + RCDBCoreLib.GetParam("VAL1") +
                        " WHERE CARI_KOD = " + RCDBCoreLib.GetParam("CustomerCode");

                cmd.AddParameter("VAL1", DbType.Double, val1);
                cmd.AddParameter("VAL2", DbType.Double, val2);
                cmd.AddParameter("VAL3", DbType.Double, val3);
                cmd.AddParameter("VAL4", DbType.Double, val4);
                cmd.AddParameter("CustomerCode", DbType.String, customerCode);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Same pattern as UpdateExtraFields1_4, writing val5 to val8 into KULL5N to KULL8N for the
        /// matching CARI_KOD.
        /// </summary>
        public void UpdateExtraFields5_8(string customerCode, double val5, double val6, double val7, double val8)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                cmd.CommandText = "UPDATE CASABITEK" +
                        " SET KULL8N = " + RCDBCoreLib.GetParam("VAL8") + ", " +
                        "KULL7N = " + RCDBCoreLib.GetParam("VAL7") + ", " +
                        "KULL6N = " + RCDBCoreLib.GetParam("VAL6") + ", " +
                        "KULL5N = " + RCDBCoreLib.GetParam("VAL5") +
                        " WHERE CARI_KOD = " + RCDBCoreLib.GetParam("CustomerCode");

                cmd.AddParameter("VAL5", DbType.Double, val5);
                cmd.AddParameter("VAL6", DbType.Double, val6);
                cmd.AddParameter("VAL7", DbType.Double, val7);
                cmd.AddParameter("VAL8", DbType.Double, val8);
                cmd.AddParameter("CustomerCode", DbType.String, customerCode);
                cmd.ExecuteNonQuery();
            }
        }
    }

    /// <summary>
    /// Generic base that restricts the DAL type to CASABITEKDAL or a subclass of it. CASABITEKDM
    /// derives from it.
    /// </summary>
    public class CaSabitEkBaseDM<gtDAL> : WFDM<gtDAL>
        where gtDAL :CASABITEKDAL
    {
    }
}
