/*
 * Answers whether an item number exists in the DAL's table at the single place a subclass supplies
 * and with SC_SONDUR 'B' or 'O'. Unlike the statement query, it takes exactly one place and uses
 * 'O' as the second state. True means at least one row matched.
 */
namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    using System.Data;

    using Dorlevel.Data;
    using Dorlevel.Database;

    using Dorlevel.DAL.Common;
    using Dorlevel.DAL.Core.B2B.Reports;
    using Dorlevel.DAL.Core.CheckPromissoryNotes;

    using Database.DAL;
    using Database.RCCommand;

    public abstract class CompanyCheckPNotePaymentValidationDM<gtDAL> : CekSenBaseDM<gtDAL>, ICodeIdOperation
        where gtDAL : CekSenBaseDAL
    {
        protected abstract PlaceType ItemPlaceType { get; }

        public bool CheckCodeIdValue(string codeValue)
        {
            bool DataAvailable;
            using (IRCDBCommand Command = (this.DBConnection.CreateCommand() as IRCDBCommand))
            {
						Command.CommandText = string.Format("SELECT COUNT(*) FROM {0} WHERE SC_NO={1} AND SC_YERI={2} AND (SC_SONDUR={3} OR SC_SONDUR={4})", this.DALMetaData.TableName, RCDBCoreLib.GetParam("ITEMNO"), RCDBCoreLib.GetParam("PLACE"), RCDBCoreLib.GetParam("STATE1"),  RCDBCoreLib.GetParam("STATE2")) ;
                Command.AddParameter("ITEMNO", DbType.String, codeValue);
                // The place is converted through DBPlaceType to its stored value before binding;
                // the table name is the only value formatted into the SQL text.
                Command.AddParameter("PLACE", DbType.String, new DBPlaceType(this.ItemPlaceType).ObjectValue);
                Command.AddParameter("STATE1", DbType.String, 'B');
                Command.AddParameter("STATE2", DbType.String, 'O');
                DataAvailable = (System.Convert.ToInt32(Command.ExecuteScalar()) > 0);
            }
            return DataAvailable;
        }
    }
}
