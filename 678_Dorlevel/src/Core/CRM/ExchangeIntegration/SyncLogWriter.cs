/*
 * Keeps OnLog subscribers in a private delegate and forwards each written message to all of them.
 */
using System;
using Dorlevel.Database;

namespace Dorlevel.Core.CRM.ExchangeIntegration
{
    /// <summary>
    /// Bu sinif console ve mevcut log teknolojisine yazim yapar
    /// </summary>
    public class SyncLogWriter
    {
        private SyncManager.LogHandler fLogHandler;
        public event SyncManager.LogHandler OnLog
        {
            add { fLogHandler += value; }
            remove { fLogHandler -= value; }
        }

        public void Write(String msg)
        {
            // When there are no subscribers, the message is discarded instead of invoking an empty
            // delegate.
            if (RCCoreLib.Assigned(fLogHandler))
            {
                fLogHandler(msg);
            }
        }
    }
}
