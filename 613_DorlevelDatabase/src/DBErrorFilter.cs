/*
 * Classifies a database error, given its message and number, as a unique-key, foreign-key or
 * custom column-validation violation. Each class tests the error number for MSSQL in GetMSSQL and
 * an ORA code in the message for Oracle in GetOraSQL. Each returns the OK marker on a match and an
 * empty string otherwise, and IsErrorMatch compares the inherited ToString result against that
 * marker.
 */
using Dorlevel.Core;

namespace Dorlevel.Database
{
    public abstract class DBGeneralError : DBSQLStatement
    {
        protected const string OK = "OK";

        protected string fError;
        protected int fNumber;

        public DBGeneralError(string error, int number)
        {
            fError = error;
            fNumber = number;
        }

        public bool IsErrorMatch
        {
            get { return this.ToString() == OK; }
        }
    }

    public sealed class DBPrimaryKeyError : DBGeneralError
    {
        public DBPrimaryKeyError(string error, int number)
            : base(error, number)
        {
        }

        protected override string GetMSSQL()
        {
            if (fNumber != 2627) return ""; //unique constraint

            return OK;
        }

        protected override string GetOraSQL()
        {
            if (!fError.Contains("ORA-00001")) return ""; //unique constraint

            return OK;
        }
    }

    public sealed class DBForeignKeyError : DBGeneralError
    {
        public DBForeignKeyError(string error, int number)
            : base(error, number)
        {
        }

        protected override string GetMSSQL()
        {
            if (fNumber != 547) return ""; //foreign constraint

            return OK;
        }

        protected override string GetOraSQL()
        {
            if (!fError.Contains("ORA-02292")) return ""; //foreign constraint

            return OK;
        }
    }

    public sealed class DBColumnValidationError : DBGeneralError
    {
        /// <summary>
        /// Filled only as a side effect of GetMSSQL or GetOraSQL, so it stays null until ToString
        /// or IsErrorMatch has been called.
        /// </summary>
        private string fCleanValidationMessage;

        public DBColumnValidationError(string error, int number)
            : base(error, number)
        {
        }

        protected override string GetMSSQL()
        {
            // Drops the first 15 characters of the message, keeps only its first non-empty line
            // and encodes it through DBField.GetDBEncodedString. This runs before the number test,
            // so the message is set even when the error does not match.
            var splittedError = fError.Substring(15).Split(new string[] { System.Environment.NewLine }, System.StringSplitOptions.RemoveEmptyEntries);
            if (splittedError.ValidArray())
                fCleanValidationMessage = Field.DBField.GetDBEncodedString(splittedError[0]);

            if (fNumber != 50000) return ""; //SQL validation message error

            return OK;
        }

        protected override string GetOraSQL()
        {
            fCleanValidationMessage = fError;

            if (!fError.Contains("ORA-20000")) return ""; //Custom validation constraint

            return OK;
        }

        public string CleanValidationMessage
        {
            get { return fCleanValidationMessage; }
        }
    }
}
