using System;
using Dorlevel.Database;
using Dorlevel.Database.DataAccess;
using Dorlevel.Database.SQLClauses;
using Dorlevel.Database.SQLClauses.EntityDefault.Sql;
using Dorlevel.Database.LNOC;
using Dorlevel.Database.RCMTable;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLClauses.EntityDefault.Expressions;
using System.Runtime.Serialization;
using Dorlevel.Data;
using Dorlevel.Core;

namespace Dorlevel.DAL.Common
{
    /// <summary>
    /// Empty abstract root for per-user settings, marked for both binary and data-contract
    /// serialization.
    /// </summary>
    [Serializable]
    [DataContract]
    public abstract class RCUserSettings
    {
        protected RCUserSettings() : base() { }
    }
}
