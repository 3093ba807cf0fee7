/*
 * Turns a configured database password into the one actually used, asking the data center service
 * and caching the result per user. When the current database has no security key, the password
 * passes through unchanged.
 */
namespace Dorlevel.Database;


using System;
using Dorlevel.Packages.Globals;
using Dorlevel.WCF.DataCenter;
using Dorlevel.Diagnostics;
using Dorlevel.Core;
using System.Collections;


public static class DbPasswordSecurity
{
    /// <summary>
    /// Shared by all threads; every access goes through CalculateDbPassword, which locks this
    /// table.
    /// </summary>
    private static Hashtable fPasswords = new Hashtable();

    /// <summary>
    /// The DORLEVEL user, matched in any case, has one shared entry. All other users are cached per
    /// package.
    /// </summary>
    private static string GetKey(string dbUser)
    {
        if (dbUser.Equals("DORLEVEL", StringComparison.InvariantCultureIgnoreCase))
        {
            return "DORLEVEL";
        }
        return LogonDetail.currentLogonDetail.Package.ToString() + "_" + dbUser;
    }

    private static string InternalCalcPassword(string dbUser, string dbPassword)
    {
        // The using block disposes the factory after its single service call.
        using (DataCenterFactory ldcf = DataCenterFactory.CreateInstance())
        {
            string lnewdbpassword = ldcf.Channel.CalculateActiveDBPassword(LogonDetail.currentLogonDetail, dbUser, dbPassword);
            fPasswords[GetKey(dbUser)] = lnewdbpassword;
            return lnewdbpassword;
        }
    }


    public static string CalculateDbPassword(string dbUser, string dbPassword)
    {
        if (RCCoreLib.NotAssigned(RCGlobals.Current.CurrentDB.DBDorlevelSecurityKey))
        {
            return dbPassword;
        }
        else
        {
            // The lock also covers the service call, so concurrent first requests for one user
            // call the service only once.
            lock (fPasswords)
            {
                // The key does not include dbPassword, so once a value is cached it is returned
                // for that user whatever password is passed.
                string lnewAddr = Convert.ToString(fPasswords[GetKey(dbUser)]);
                if (RCCoreLib.NotAssigned(lnewAddr))
                {
                    lnewAddr = InternalCalcPassword(dbUser, dbPassword);
                    RCTrace.TraceCaching("CalculatePassword", dbUser);
                }

                return lnewAddr;
            }
        }
    }
}
