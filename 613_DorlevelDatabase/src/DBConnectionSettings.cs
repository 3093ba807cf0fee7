/*
 * Builds the batch of session settings for a connection, either as SQL Server SET statements or as
 * an Oracle anonymous PL/SQL block.
 */
namespace Dorlevel.Database;


using System;
using System.Text;
using Dorlevel.Packages.Globals;


public sealed class DBConnectionSettings : DBSQLStatement
{
    private StringBuilder fBuilder = new StringBuilder();

    #region implementaion
    protected override string GetMSSQL()
    {
        fBuilder.AppendLine("set arithabort off");
        fBuilder.AppendLine("set numeric_roundabort off");
        fBuilder.AppendLine("set quoted_identifier off");
        fBuilder.AppendLine("set implicit_transactions off");
        fBuilder.AppendLine("set cursor_close_on_commit off");
        fBuilder.AppendLine("set ansi_warnings off");
        fBuilder.AppendLine("set ansi_padding off");
        fBuilder.AppendLine("set ansi_nulls off");
        fBuilder.AppendLine("set concat_null_yields_null off");
        fBuilder.AppendLine("set language us_english");
        fBuilder.AppendLine("set dateformat mdy");
        fBuilder.AppendLine("set nocount on");
        fBuilder.AppendLine("set datefirst 7");
        return fBuilder.ToString();
    }

    protected override string GetOraSQL()
    {
        // The Oracle block sets the numeric separators and binary sorting through EXECUTE
        // IMMEDIATE, then registers the application name as the client identifier.
        string lSql = "BEGIN\n"+
                       "EXECUTE IMMEDIATE 'ALTER SESSION  SET NLS_NUMERIC_CHARACTERS=\",.\"'; \n"+
                       "EXECUTE IMMEDIATE 'ALTER SESSION  SET NLS_SORT=\"BINARY\"'; \n";

        lSql += " BEGIN \n" +
                "   EXECUTE IMMEDIATE 'BEGIN ' || ' DORLEVEL.NETSISPACKAGE.SET_NETCLIENT_IDENTIFIER(''" + (RCGlobals.Current.CurrentDB.DApplicationName ?? string.Empty).Replace("'", "''''") + "'') ; ' || ' END ;' ; \n" +
                "   EXCEPTION \n" +
                "     WHEN OTHERS THEN \n" +
                "       IF SQLCODE ='-6550' THEN \n" +
                "         NULL; \n" +
                "       END IF; \n" +
                ""+
                " END;  \n";

        lSql += " END; ";

        return lSql;
    } 
	#endregion
}
