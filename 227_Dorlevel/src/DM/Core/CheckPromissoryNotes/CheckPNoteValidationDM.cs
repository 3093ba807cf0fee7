/*
 * Answers whether an item number appears on a slip of the subclass's slip type and module. It does
 * this by joining the BORDROMAS slip table to the DAL's item table. Subclasses set only DMSlipType
 * and DMModuleType; the result is true when at least one joined row matches.
 */
namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    using System.Data;

    using Dorlevel.Data;
    using Dorlevel.Database;

    using Dorlevel.DAL.Common ;
    using Dorlevel.DAL.Core.B2B.Reports;
    using Dorlevel.DAL.Core.CheckPromissoryNotes;

    using Database.DAL;
    using Database.RCCommand;

    public abstract class CheckPNoteValidationDM<gtDAL> : CekSenBaseDM<gtDAL>, ICodeIdOperation
        where gtDAL : CekSenBaseDAL
    {
        protected abstract SlipType DMSlipType { get; }

        protected abstract ModuleType DMModuleType { get; }

        public bool CheckCodeIdValue(string codeValue)
        {
            bool DataAvailable;
            using (IRCDBCommand Command = (this.DBConnection.CreateCommand() as IRCDBCommand))
            {
						// The join column depends on slip type: Received joins on SC_ALB_NO and
						// any other type on SC_VERB_NO, so the Issued subclasses join on
						// SC_VERB_NO. Only the table and column names are formatted in; the values
						// are bound as parameters.
						Command.CommandText = string.Format("SELECT COUNT(*) FROM {0} B INNER JOIN {1} I ON B.BORDRONO=I.{2} WHERE B.MODULNO={3} AND B.BORDROTIP={4} AND I.SC_NO={5}", "BORDROMAS", this.DALMetaData.TableName, this.DMSlipType == SlipType.Received ? "SC_ALB_NO" : "SC_VERB_NO", RCDBCoreLib.GetParam("MODULENO"), RCDBCoreLib.GetParam("SLIPTYPE"), RCDBCoreLib.GetParam("ITEMNO")) ;
                Command.AddParameter("ITEMNO", DbType.String, codeValue);
                Command.AddParameter("SLIPTYPE", DbType.String, new DBSlipType(this.DMSlipType).ObjectValue);
                Command.AddParameter("MODULENO", DbType.Int16, new DBModuleType(this.DMModuleType).ObjectValue);
                DataAvailable = (System.Convert.ToInt32(Command.ExecuteScalar()) > 0);
            }
            return DataAvailable;
        }
    }
}
