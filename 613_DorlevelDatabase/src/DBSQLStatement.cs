/*
 * Base for SQL fragments that have one text per database; ToString chooses the text from the
 * database type at the time it is called.
 */
namespace Dorlevel.Database;


using System;
using Dorlevel.Database.RCCommand;
using Dorlevel.Packages.Globals;
using Dorlevel.Diagnostics;


public abstract class DBSQLStatement
{

    protected abstract string GetMSSQL();

    protected abstract string GetOraSQL();

    /// <summary>
    /// Reads the current globals, so one instance renders differently if the current database
    /// changes; subclasses can override this to fix the type.
    /// </summary>
    protected virtual DataBaseType GetContextDBType()
    {
        return RCGlobals.Current.CurrentDB.DType;
    }

    public override string ToString()
    {
        switch (GetContextDBType())
        {
            case DataBaseType.MSSQL:
                return GetMSSQL();
            case DataBaseType.Oracle:
                return GetOraSQL();
            default:
                // Any database type other than SQL Server or Oracle throws.
                throw new NotImplementedException("invalid database type (supported types : MSSQL/Oracle)");
        }
    }

    /// <summary>
    /// Lets a fragment be cast straight to its SQL text.
    /// </summary>
    public static explicit operator string(DBSQLStatement value)
    {
        return value.ToString();
    }

    public static explicit operator Int32(DBSQLStatement value)
    {
        return value.GetHashCode();
    }
}
