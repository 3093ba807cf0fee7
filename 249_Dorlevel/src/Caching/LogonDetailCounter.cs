/*
 * Keeps one database session open for a LogonDetail and closes it after it has sat unused. The
 * constructor opens the session through the COM core object. Enter and Leave change a usage count
 * under a lock, and the three-minute timer runs only while that count is zero. When the timer
 * fires and the count is still zero, Dispose closes the session and calls the remove callback so
 * the owner drops this counter. Close closes the session without calling the callback.
 */
using System;
using System.Timers;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Implementations.WEB;
using Dorlevel.Packages.Globals;
using Dorlevel.Diagnostics;
using Dorlevel.Resource;
using Dorlevel.Resource.Common;

namespace Dorlevel.Caching
{
    [RCDesc(0, "Database session pooling counter")]
    class LogonDetailCounter : IDisposable
    {
        /// <summary>
        /// The idle period is 3 × 60 × 1000 = 180000 ms, so an unused session lasts three minutes.
        /// </summary>
        private Timer fTimer = new Timer(3 * 60 * 1000);
        private int fCounter; 
        private LogonDetail fLogonDetail;
        private OnRemoveLogonDetailCounter fRemoveEvent;

        public LogonDetailCounter(
            global::Dorlevel.Database.LogonDetail aLogonDetail, 
            global::Dorlevel.Caching.OnRemoveLogonDetailCounter removeEvent)
        {
            fLogonDetail = aLogonDetail;
            fRemoveEvent = removeEvent;
            // The timer stays off until a Leave brings the count back to zero.
            fTimer.Enabled = false;
            fTimer.Elapsed += fTimer_Elapsed;

            CreateDBSession();
        }

        public LogonDetail LogonDetail
        {
            get { return fLogonDetail; }
        }

        private void CheckCounter()
        {
            // Switching the timer off before setting it again restarts the countdown, so each
            // return to zero gets a full three minutes.
            fTimer.Enabled = false;
            fTimer.Enabled = fCounter == 0;
        }

        void fTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            lock (this)
            {
                // An Enter that ran after the timer fired but before this lock was taken keeps the
                // session open.
                if (fCounter != 0)
                    return;
                Dispose();
            }
        }

        public void Enter()
        {
            lock (this) 
            {
                fCounter++;
                CheckCounter();
            }
        }

        public void Leave()
        {
            lock (this)
            {
                fCounter--;
                CheckCounter();
            }
        }

        private void PrepMemGlobal()
        {
            RCGlobals.MakeSessionGlobalByRawData(fLogonDetail, DataCenter.GetGlobalRawDataByStaticMethod(fLogonDetail));
        }

        private void CreateDBSession()
        {
            // Session globals are set from this logon before each COM call.
            PrepMemGlobal();
            using (RCCOMObject<global::W32CBLL.FR40CoreClass> coreImp = new RCCOMObject<global::W32CBLL.FR40CoreClass>())
            {
                using (Dorlevel.Forerunner.FrBridgeGlobal frg = new Dorlevel.Forerunner.FrBridgeGlobal(fLogonDetail))
                {
                    coreImp.COMObj.OpenDBSession(frg);
                }
            }
        }

        private void DeleteDBSession()
        {
            PrepMemGlobal();
            using (RCCOMObject<global::W32CBLL.FR40CoreClass> coreImp = new RCCOMObject<global::W32CBLL.FR40CoreClass>())
            {
                using (Dorlevel.Forerunner.FrBridgeGlobal frg = new Dorlevel.Forerunner.FrBridgeGlobal(fLogonDetail))
                {
                    coreImp.COMObj.CloseDBSession(frg);
                }
            }
        }

        public void Close()
        {
            fTimer.Stop();
            // fTimer is null from here on, so Close must not run a second time.
            fTimer = null;
            DeleteDBSession();
        }

        public void Dispose()
        {
            try
            {
                Close();
            }
            finally
            {
                // Running this in finally removes the counter from its owner even when closing the
                // session throws.
                fRemoveEvent(fLogonDetail);
                GC.SuppressFinalize(this);
            }
        }
    }
}
