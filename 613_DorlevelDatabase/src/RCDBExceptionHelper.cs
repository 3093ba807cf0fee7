/*
 * Converts a SqlException into the library's own exception. A column-validation error becomes
 * RCColumnValidatonException with the cleaned message. Anything else becomes RCDBException, tagged
 * "DBPrimaryKeyError" or "DBForeignKeyError" when those filters match (number 2627 gives
 * "DBPrimaryKeyError") and with an empty tag otherwise.
 */
using System;
using Dorlevel.Core;
using System.Data.SqlClient;

namespace Dorlevel.Database
{
    public static class RCDBExceptionHelper
    {
        public static System.Exception CoverDBException(SqlException f)
        {
            var val = new DBColumnValidationError(f.Message, f.Number);
            if (val.IsErrorMatch)
                return new RCColumnValidatonException(val.CleanValidationMessage, f.InnerException);

            string invalidType = "";

            if (new DBPrimaryKeyError(f.Message, f.Number).IsErrorMatch)
                invalidType = typeof(DBPrimaryKeyError).Name;

            if (new DBForeignKeyError(f.Message, f.Number).IsErrorMatch)
                invalidType = typeof(DBForeignKeyError).Name;

            return new RCDBException(f.Source, f.Server, f.LineNumber, f.Class, f.ErrorCode, f.State, f.Message, f.Procedure, invalidType, f.InnerException);
        }
    }
}
