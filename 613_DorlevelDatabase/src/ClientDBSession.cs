/*
 * Opens a database session for a logon through a data center service and keeps a per-thread stack
 * of session keys, so nested code can tell whether a matching session is already open. The
 * constructor pushes the key and then opens the session. Disposal pops the key, closes the session
 * and closes the factory. In the flagged mode the session also loads global settings from the
 * service, and disposal puts back the globals that were current before it. The factory is created
 * on demand and closed after 30 seconds without use. On one thread, sessions must be disposed in
 * reverse order of creation, because keys are popped from the top.
 */
namespace Dorlevel.Database;


using System;
using System.Runtime.CompilerServices;
using Dorlevel.Data;
using Dorlevel.Diagnostics;
using Dorlevel.NECO;
using Dorlevel.WCF.DataCenter;
using Dorlevel.Packages.Globals;
using Dorlevel.Core;
using System.Collections.Generic;
using Dorlevel.Resource.Common;



/// <summary>
/// Client object for db-netsession session pool
/// </summary>
[Dorlevel.Core.RCDescAttribute(0, "Client object for db-netsession session pool")]
public sealed class ClientDBSession : NECORoot
{

    private LogonDetail fLogonDetail;

    private DataCenterFactory fDCF;
    private bool fActivateRCGlobalByWCF;

    /// <summary>
    /// Thread-static, so each thread has its own key stack; CurrentKey reads its top entry.
    /// </summary>
    [System.ThreadStatic()]
    private static List<string> fList;
    /// <summary>
    /// Stays null until the service returns a handle, so disposal after a failed open skips
    /// CloseDBSession.
    /// </summary>
    private int? fDBSessionHandle = default;

    /// <summary>
    /// One entry per flagged session on this thread: the globals active when it was created, or
    /// null when there were none.
    /// </summary>
    [System.ThreadStatic()]
    private static List<RCPackGlobal> fGlobalList;

    /// <summary>
    /// Interval of 30000 ms; the DCF getter restarts it on each use, and its Elapsed handler closes
    /// the idle factory.
    /// </summary>
    private System.Timers.Timer ftimer = new System.Timers.Timer(30000) ;

    private void AddListAndKey(string key)
    {
        if (RCCoreLib.NotAssigned(fList))
        {
            fList = new List<string>();
        }
        if (RCCoreLib.NotAssigned(fGlobalList) && fActivateRCGlobalByWCF)
        {
            fGlobalList = new List<RCPackGlobal>();
        }
        fList.Add(key);
        if (fActivateRCGlobalByWCF)
        {
            // Pushing null when no globals exist keeps one entry per flagged session, so pushes
            // and pops stay paired.
            if (RCGlobals.CheckGlobals)
            {
                fGlobalList.Add(RCGlobals.Current);
            }
            else
            {
                fGlobalList.Add(null);
            }
        }
    }

    private static Boolean CheckList()
    {
        return (RCCoreLib.Assigned(fList) && (fList.Count > 0));
    }

    private void RemoveListAndKey()
    {
        if (CheckList())
        {
            fList.RemoveAt(fList.Count - 1);
        }

        if (fActivateRCGlobalByWCF && RCCoreLib.Assigned(fGlobalList))
        {
            if (fGlobalList.Count > 0)
            {
                RCPackGlobal lpackglobals;
                lpackglobals = fGlobalList[fGlobalList.Count - 1];
                // Restores the globals saved at creation, which undoes what MakeAutoSettings
                // loaded for this session.
                RCGlobals.MakeSessionGlobalByRCGlobal(lpackglobals);
                fGlobalList.RemoveAt(fGlobalList.Count - 1);
            }
        }
    }

    /// <summary>
    /// key for database separation
    /// </summary>
    public static string CurrentKey
    {
        get
        {
            if (CheckList())
            {
                return fList[fList.Count - 1];
            }
            else
            {
                return String.Empty;
            }
        }
    }

    /// <summary>
    /// A logon whose ToString is "L" gives "L_True" in the flagged mode and "L_False" otherwise, so
    /// the same logon in two modes gets two keys.
    /// </summary>
    private static string GetKey(LogonDetail ld, Boolean value)
    {
        return ld.ToString() + "_" + value.ToString();
    }

    private DataCenterFactory DCF
    {
        get
        {
            lock (this)
            {
                if (RCCoreLib.Assigned(ftimer))
                {
                    // Stop followed by Start resets the countdown, so the factory closes only
                    // after 30 seconds with no access.
                    ftimer.Stop();
                    ftimer.Start();
                }

                if (RCCoreLib.NotAssigned(fDCF))
                {
                    fDCF = DataCenterFactory.CreateInstance();
                }
                return fDCF;
            }
        }
    }

    private void ftimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
    {
        // Locks the same object as the DCF getter, so the factory is not closed while another
        // thread is fetching it.
        lock (this)
        {
            CloseDCF();

            // Disposal sets the timer to null, so it may already be gone when this handler runs.
            if (RCCoreLib.Assigned(ftimer))
            {
                ftimer.Enabled = false;
            }
        }
    }

    private void CloseDCF()
    {
        if (RCCoreLib.Assigned(fDCF))
        {
            fDCF.Close();
            fDCF = null;
        }
    }

    private void MakeAutoSettings()
    {
        GlobalRawData lglobalRawData = default;
        try
        {

            if (fActivateRCGlobalByWCF)
            {
                int dbsessionhandle = 0;
                // One call opens the session and returns the raw global data used to build this
                // session's globals.
                DCF.Channel.OpenDBSessionAndGetGlobalRawData(fLogonDetail, out dbsessionhandle, out lglobalRawData);
                RCGlobals.MakeSessionGlobalByRawData(fLogonDetail, lglobalRawData);
                fDBSessionHandle = dbsessionhandle;
            }
            else
            {
                fDBSessionHandle = DCF.Channel.OpenDBSession(fLogonDetail);
            }

        }
        catch (System.Exception)
        {
            Dispose();
            throw;
        }
    }

    protected override void DoRCBeforeDispose()
    {
        RemoveListAndKey();
        // The timer is disposed and cleared first, so the DCF access below does not restart it;
        // that access recreates the factory if it was closed while idle.
        ftimer.Enabled = false;
        RCCoreLib.DisposeObject(ftimer);
        ftimer = null;

        try
        {
            if(fDBSessionHandle.HasValue)
                DCF.Channel.CloseDBSession(fDBSessionHandle.Value);
        }
        finally
        {
            // Runs even when closing the session throws, so the factory close and the base cleanup
            // always happen.
            CloseDCF();
            base.DoRCBeforeDispose();
        }
    }

    public ClientDBSession() : this(LogonDetail.currentLogonDetail, false)
    {
    }

    public ClientDBSession(LogonDetail logonDetail) : this(logonDetail, false)
    {
    }

    public ClientDBSession(LogonDetail logonDetail, Boolean activateRCGlobalByWCF)
    {
        fLogonDetail = logonDetail;
        ftimer.Elapsed += ftimer_Elapsed ;

        fActivateRCGlobalByWCF = activateRCGlobalByWCF;
        // The key is pushed before the session is opened, so the self-dispose after a failed open
        // can pop it.
        AddListAndKey(GetKey(fLogonDetail, activateRCGlobalByWCF));
        MakeAutoSettings();
    }

    public static ClientDBSession CheckClientDBSession(LogonDetail logonDetail, Boolean activateRCGlobalByWCF)
    {
        // Returns null when the innermost session on this thread already has the same logon and
        // mode; callers then reuse that session and must accept a null result.
        if (ClientDBSession.CurrentKey.Equals(ClientDBSession.GetKey(logonDetail, activateRCGlobalByWCF)))
        {
            return null;
        }
        else
        {
            return new ClientDBSession(logonDetail, activateRCGlobalByWCF);
        }
    }

    public static ClientDBSession CheckClientDBSession(LogonDetail logonDetail)
    {
        return ClientDBSession.CheckClientDBSession(logonDetail, false);
    }

    public static ClientDBSession CheckClientDBSession()
    {
        return ClientDBSession.CheckClientDBSession(LogonDetail.currentLogonDetail, false);
    }
}
