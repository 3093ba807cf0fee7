/*
 * Renders a query for the last generated key. SQL Server reads @@identity and ignores the sequence
 * name; Oracle reads CURRVAL of the given sequence.
 */
namespace Dorlevel.Database;


using System;
using Dorlevel.Database.RCReader;
using Dorlevel.Core;
using Dorlevel.Resource;
using Dorlevel.Resource.Common;


public sealed class DBIdentityValue : DBSQLStatement
{
    private String fSequenceName;

    public DBIdentityValue(String sequenceName)
    {
        fSequenceName = sequenceName;
    }

    protected override string GetMSSQL()
    {
        return "SELECT @@identity";
    }

    protected override string GetOraSQL()
    {
        // Oracle needs a sequence name and raises an error without one; for example, " ORD_SEQ "
        // becomes SELECT ORD_SEQ.CURRVAL FROM DUAL.
        RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(fSequenceName), TextResource.CantBeEmpty("DBIdentityValue.Oracle.SequenceName"));

        return ("SELECT " + fSequenceName.Trim() + ".CURRVAL FROM DUAL");
    }
}
