/*
 * Creates commands from a connection. Each overload fills in defaults and calls the four-argument
 * form, which sets the command type and, when given, the text.
 */
namespace Dorlevel.Database.RCCommand;


using System;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Database.RCDBConnection;


[Dorlevel.Core.RCDescAttribute(0, "RedCode database command object provider")]
public static class CommandProvider
{
    public static IDbCommand GetNewRCCommand(IDbConnection dbconn)
    {
        return GetNewRCCommand(dbconn, "", CommandType.Text);
    }

    /// <summary>
    /// Takes its connection from RCDBConnUtils.GetDefaultRCDBConnection, so this overload needs no
    /// connection argument.
    /// </summary>
    public static IDbCommand GetNewRCCommand(String CommandText)
    {
        return GetNewRCCommand(RCDBConnUtils.GetDefaultRCDBConnection(), CommandText, CommandType.Text);
    }

    public static IDbCommand GetNewRCCommand(IDbConnection dbconn, String CommandText)
    {
        return GetNewRCCommand(dbconn, CommandText, CommandType.Text);
    }

    public static IDbCommand GetNewRCCommand(IDbConnection dbconn, String CommandText, CommandType CommandType)
    {
        IDbCommand comm = dbconn.CreateCommand();

        comm.CommandType = CommandType;
        // The text is set only when RCCoreLib.Assigned accepts it; otherwise the command keeps the
        // provider's initial text.
        if (RCCoreLib.Assigned(CommandText))
        {
            comm.CommandText = CommandText;
        }
        return comm;
    }
}
