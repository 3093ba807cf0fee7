/*
 * Broadcasts sync log messages. Writers are added to one static list shared across the process,
 * and Write hands each message to every registered writer in list order.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Database;
using Dorlevel.Core;

namespace Dorlevel.Core.CRM.ExchangeIntegration
{
    public class SyncLogListener
    {
        #region Properties
        private static List<SyncLogWriter> fLogListeners = new List<SyncLogWriter>();
        /// <summary>
        /// Yazim yapacak sinifin
        /// </summary>
        public static List<SyncLogWriter> LogListeners
        {
            get { return fLogListeners; }
        }
        #endregion Properties

        #region Methods
        public static void Write(String msg)
        {
            // When no writers are registered, the message is simply dropped.
            foreach (SyncLogWriter objLogWriter in fLogListeners)
                objLogWriter.Write(msg);
        }
        #endregion Methods
    }
}
