/*
 * Answers whether an item number exists in the DAL's table at one of the places a subclass lists
 * and with SC_SONDUR 'B' or 'P'. Subclasses only supply the place list. The table name comes from
 * the DAL metadata, so the same query serves check and note tables. The result is true when the
 * count is at least one.
 */
namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    using System.Data;
    using System.Collections.Generic;

    using Dorlevel.Data;
    using Dorlevel.Database;

    using Dorlevel.Core;

    using Dorlevel.DAL.Common;
    using Dorlevel.DAL.Core.B2B.Reports;
    using Dorlevel.DAL.Core.CheckPromissoryNotes;

    using Database.DAL;
    using Database.RCCommand;

    public abstract class CheckPNoteStatementValidationDM<gtDAL> : CekSenBaseDM<gtDAL>, ICodeIdOperation
        where gtDAL : CekSenBaseDAL
    {
        /// <summary>
        /// Only the first two entries are used; any later ones have no effect on the query.
        /// </summary>
        protected abstract List<PlaceType> ItemPlaceType { get; }

        public bool CheckCodeIdValue(string codeValue)
        {
            bool DataAvailable;
            using (IRCDBCommand Command = (this.DBConnection.CreateCommand() as IRCDBCommand))
            {
						// Values are bound as named parameters whose placeholders come from
						// RCDBCoreLib.GetParam; only the table name is formatted into the SQL
						// text.
						Command.CommandText = string.Format("SELECT COUNT(*) FROM {0} WHERE SC_NO={1} AND (SC_YERI={2} OR SC_YERI={3})  AND (SC_SONDUR={4} OR SC_SONDUR={5})", this.DALMetaData.TableName, RCDBCoreLib.GetParam("ITEMNO"), RCDBCoreLib.GetParam("PLACE1"), RCDBCoreLib.GetParam("PLACE2"), RCDBCoreLib.GetParam("STATE1"),  RCDBCoreLib.GetParam("STATE2")) ;
                Command.AddParameter("ITEMNO", DbType.String,codeValue);
                // A missing first or second place is bound to an empty string, so every
                // placeholder always has a value; a one-entry list such as Giro fills PLACE1 only.
                if (RCCoreLib.Assigned(ItemPlaceType) && ItemPlaceType.Count > 0)
                {
                    Command.AddParameter("PLACE1", DbType.String, new DBPlaceType(ItemPlaceType[0]).ObjectValue);
                }
                else
                {
                    Command.AddParameter("PLACE1", DbType.String, string.Empty);
                }

                if (RCCoreLib.Assigned(ItemPlaceType) && ItemPlaceType.Count > 1)
                {
                    Command.AddParameter("PLACE2", DbType.String, new DBPlaceType(ItemPlaceType[1]).ObjectValue);
                }
                else
                {
                    Command.AddParameter("PLACE2", DbType.String, string.Empty);
                }

                Command.AddParameter("STATE1", DbType.String, 'B');
                Command.AddParameter("STATE2", DbType.String, 'P');

                // ExecuteScalar returns the COUNT(*) result, e.g. 2 matching rows give true and 0
                // gives false.
                DataAvailable = (System.Convert.ToInt32(Command.ExecuteScalar()) > 0);
            }
            return DataAvailable;
        }
    }
}
