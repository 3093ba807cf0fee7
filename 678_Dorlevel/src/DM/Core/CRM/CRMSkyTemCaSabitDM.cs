namespace Dorlevel.DM.Core.CRM
{
    using System.Data;
    using Dorlevel.Database;
    using Dorlevel.Database.DAL;
    using Dorlevel.Database.RCCommand;
    using Dorlevel.DAL.Core.CRM;

    /// <summary>
    /// Reads the CRMSKYTEMSABIT customer view through CRMSkyTemCaSabitDAL.
    /// </summary>
    public class CRMSkyTemCaSabitDM : NECODMRoot<CRMSkyTemCaSabitDAL>
    {
        /// <summary>
        /// True when the customer is among the customers a relation selects. The relation is the
        /// condition text kept with a representative record (CARIILISKI) over the CRMSKYTEMSABIT
        /// columns; an empty relation only checks that the customer is there.
        /// </summary>
        public bool IsCustomerExists(string customerCode, string relation)
        {
            string sql = "SELECT * FROM CRMSKYTEMSABIT WHERE CARI_KOD = " + RCDBCoreLib.GetParam("CustomerCode");
            if (!string.IsNullOrEmpty(relation) && relation.Trim().Length > 0)
                sql += " AND (" + relation + ")";

            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                cmd.CommandText = sql;
                cmd.AddParameter("CustomerCode", DbType.AnsiString, customerCode);
                return !fillByCommand(cmd).IsEmpty;
            }
        }
    }
}
