/*
 * Keeps a data-center database session open for the lifetime of a ClientDBSession object and
 * tracks nested sessions per thread. The constructor pushes a key built from the logon detail and
 * the WCF flag onto a thread-static stack, then opens the remote session through a lazily created
 * DataCenterFactory. Disposal pops the key and closes the remote session and the factory. When the
 * WCF-global flag is set, a parallel thread-static stack saves the globals in force before the
 * session replaced them, and disposal restores them. CheckClientDBSession skips creating a session
 * when the innermost one on the thread already has the same key.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.RCDBConnection;
using Dorlevel.Core;
using Dorlevel.NECO;
using Dorlevel.Packages.Globals;
using Dorlevel.WCF.DataCenter;
using Dorlevel.Data;
using Dorlevel.Database.Field;
using Dorlevel.Diagnostics;
using Dorlevel.Database.DataSerializer;

namespace Dorlevel.Database
{
    [RCDesc(0, "Client object for db-netsession session pool")]
    public sealed class ClientDBSession : NECORoot
    {
        /// <summary>
        /// Null until MakeAutoSettings obtains a handle; disposal closes the remote session only
        /// when this is set.
        /// </summary>
        private Int32? fDBSessionHandle = null;
        private  LogonDetail fLogonDetail;
        private DataCenterFactory fDCF;
        /// <summary>
        /// Idle timer of 30000 ms (30 seconds). Every DCF access restarts it, and when it fires the
        /// factory is closed until the next access recreates it.
        /// </summary>
        private Timer ftimer = new Timer(30000);
        private bool fActivateRCGlobalByWCF;

        /// <summary>
        /// Per-thread stack of session keys; the last entry is the innermost open session on this
        /// thread and is what CurrentKey reads.
        /// </summary>
        [ThreadStatic]
        private static List<string> fList = null;

        /// <summary>
        /// Per-thread stack kept in step with fList only when the WCF-global flag is set. Each
        /// entry is the globals object that was active when that session was created, or null if
        /// none was.
        /// </summary>
        [ThreadStatic]
        private static List<RCPackGlobal> fGlobalList = null;

        /// <summary>
        /// Pushes the key and, for WCF-global sessions, a snapshot of the current globals. It must
        /// run before MakeAutoSettings replaces the globals, so that the snapshot holds the earlier
        /// state.
        /// </summary>
        private void AddListAndKey(string key)
        {
            if (RCCoreLib.NotAssigned(fList))
                fList = new List<string>();

            if (RCCoreLib.NotAssigned(fGlobalList) && fActivateRCGlobalByWCF)
                fGlobalList = new List<RCPackGlobal>();

            fList.Add(key);

            if (fActivateRCGlobalByWCF)
            {
                if (RCGlobals.CheckGlobals)
                    fGlobalList.Add(RCGlobals.Current);
                else
                    fGlobalList.Add(null);
            }
        }

        private static bool CheckList()
        {
            return RCCoreLib.Assigned(fList) && fList.Count > 0;
        }

        /// <summary>
        /// Pops the entries pushed by AddListAndKey, last in first out. For WCF-global sessions the
        /// saved snapshot is reinstated through MakeSessionGlobalByRCGlobal before it is removed,
        /// so the globals return to what they were before this session opened.
        /// </summary>
        private void RemoveListAndKey()
        {
            if (CheckList())
            {
                fList.RemoveAt(fList.Count - 1);
            }

            if (fActivateRCGlobalByWCF && RCCoreLib.Assigned(fGlobalList) && fGlobalList.Count > 0)
            {
                RCPackGlobal lRCGlobal = fGlobalList[fGlobalList.Count - 1];

                RCGlobals.MakeSessionGlobalByRCGlobal(lRCGlobal);
                fGlobalList.RemoveAt(fGlobalList.Count - 1);
            }
        }

        /// <summary>
        /// Empty string when no session is open on the calling thread; any comparison with a real
        /// key then fails, and a new session is created.
        /// </summary>
        public static string CurrentKey
        {
            get
            {
                if (CheckList())
                    return fList[fList.Count - 1];
                else
                    return String.Empty;
            }
        }

        /// <summary>
        /// The key is the logon detail's text, an underscore and the flag. For example, if
        /// ld.ToString() gives "A", the key is "A_True" or "A_False", so the same logon with a
        /// different flag counts as a different session.
        /// </summary>
        private static string GetKey(LogonDetail ld, bool value)
        {
            return ld.ToString() + "_" + value.ToString();
        }

        /// <summary>
        /// The lock on this is shared with ftimer_Elapsed, so the timer cannot close the factory
        /// while it is being handed out. Stop followed by Start resets the idle countdown to the
        /// full 30 seconds.
        /// </summary>
        private DataCenterFactory DCF
        {
            get
            {
                lock (this)
                {
                    if (RCCoreLib.Assigned(ftimer))
                    {
                        ftimer.Stop();
                        ftimer.Start();
                    }

                    if (RCCoreLib.NotAssigned(fDCF))
                        fDCF  = DataCenterFactory.CreateInstance();

                    return fDCF;
                }
            }
        }

        /// <summary>
        /// Runs on a timer thread. It closes the idle factory and disables the timer, which the DCF
        /// getter starts again on next use.
        /// </summary>
        private void ftimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            lock (this)
            {
                CloseDCF();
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
                fDCF=null;
            }
        }

        /// <summary>
        /// Opens the remote session. With the WCF-global flag, one call returns both the handle and
        /// the global raw data, and that data is applied to the session globals before the handle
        /// is stored.
        /// </summary>
        private void MakeAutoSettings()
        {
            try
            {
                if (fActivateRCGlobalByWCF)
                {
                    //global veriyi al ve sync et
                    GlobalRawData RawData;
                    Int32         lDBSessionHandle;
                    DCF.Channel.OpenDBSessionAndGetGlobalRawData(fLogonDetail, out lDBSessionHandle, out RawData);

                    RCGlobals.MakeSessionGlobalByRawData(fLogonDetail, RawData);
                    fDBSessionHandle=lDBSessionHandle;
                }
                else
                {
                    fDBSessionHandle = DCF.Channel.OpenDBSession(fLogonDetail);
                }
            }
            catch (Exception)
            {
                Dispose();
                throw;
            }
        }

        /// <summary>
        /// Order matters. The key and globals are popped first. The timer is disposed and nulled so
        /// the DCF getter below no longer restarts it. The finally block closes the factory and
        /// calls the base even if closing the remote session throws.
        /// </summary>
        protected override void DoRCBeforeDispose()
        {
            RemoveListAndKey();

            ftimer.Enabled=false;
            RCCoreLib.DisposeObject(ftimer);
            ftimer = null;

            try
            {
                // Closing goes through DCF, which recreates the factory if the timer has already
                // closed it.
                if (fDBSessionHandle != null)
                    DCF.Channel.CloseDBSession(fDBSessionHandle.GetValueOrDefault());
            }
            finally
            {
                CloseDCF();

                base.DoRCBeforeDispose();
            }
        }

        public ClientDBSession()
            : this(LogonDetail.currentLogonDetail, false)
        { }

        public ClientDBSession(LogonDetail logonDetail)
            : this(logonDetail, false)
        { }

        public ClientDBSession(LogonDetail logonDetail, bool activateRCGlobalByWCF)
        {
            // The flag is stored before AddListAndKey, which reads it. The key is pushed before
            // MakeAutoSettings, so the globals snapshot predates this session.
            fLogonDetail = logonDetail;
            ftimer.Elapsed+=new ElapsedEventHandler(ftimer_Elapsed);
            
            fActivateRCGlobalByWCF=activateRCGlobalByWCF;
            AddListAndKey(GetKey(fLogonDetail, activateRCGlobalByWCF));

            MakeAutoSettings();
        }


        /// <summary>
        /// Returns null when the innermost session on this thread already uses the same logon
        /// detail and flag, so nested callers reuse it. A using block over the null result disposes
        /// nothing, and only the creator's disposal closes the session.
        /// </summary>
        public static ClientDBSession CheckClientDBSession(LogonDetail logonDetail, bool activateRCGlobalByWCF)
        {
            if (CurrentKey.Equals(GetKey(logonDetail, activateRCGlobalByWCF)))
                return null;

            return new ClientDBSession(logonDetail, activateRCGlobalByWCF);
        }

        public static ClientDBSession CheckClientDBSession(LogonDetail logonDetail)
        {
            return CheckClientDBSession(logonDetail, false);
        }

        public static ClientDBSession CheckClientDBSession()
        {
            return CheckClientDBSession(LogonDetail.currentLogonDetail, false);
        }
    }
}
