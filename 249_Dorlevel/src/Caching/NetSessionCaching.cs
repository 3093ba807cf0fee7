/*
 * Shares one pooled database session per DBSessionId across web service calls. OpenDBSession
 * creates a LogonDetailCounter the first time an id is seen, increments its count, and returns the
 * id as the handle. CloseDBSession decrements that count, and GetLogonDetail resolves a handle
 * back to its logon. An entry leaves the table through OnRemove, which its counter calls when the
 * idle timer disposes it.
 */
using System;
using System.Collections;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Diagnostics;
using Dorlevel.Resource;

namespace Dorlevel.Caching
{
    /// <summary>
    /// Dorlevel web services bağlantıları caching.
    /// </summary>
    public static class NetSessionCaching
    {
        /// <summary>
        /// Keys are DBSessionId ints, and each access to the table locks it.
        /// </summary>
        private static Hashtable fCache = new Hashtable();

        private static LogonDetailCounter LoadLogonDetailCounter(int dbSessionHandle)
        {
            lock (fCache)
            {
                LogonDetailCounter result = (LogonDetailCounter)fCache[dbSessionHandle];
                // A handle that was never opened, or whose session has already expired, raises
                // RCException.
                RCCoreLib.RaiseErrByCondition(RCCoreLib
                    .NotAssigned(result), typeof(RCException<LogonDetailCounter>), "Invalid dbsesion handle for netsession pooling");
                return result;
            }
        }

        private static int GetLogonDetailCounter(LogonDetail logonDetail)
        {
            int sessionId = logonDetail.DBSessionId;
            lock (fCache)
            {
                // When a counter already exists for this session id, it is reused and its session
                // is not opened again.
                if (RCCoreLib.NotAssigned(fCache[sessionId]))
                {
                    fCache[sessionId] =
                        new LogonDetailCounter(logonDetail, OnRemove);

                    RCTrace.TraceCaching("NetSession", logonDetail.ToString());
                }
            }
            return sessionId;
        }

        private static void OnRemove(LogonDetail logonDetail)
        {
            lock (fCache)
            {
                fCache.Remove(logonDetail.DBSessionId);
            }
        }

        /// <summary>
        /// DB oturuşmunu açar.
        /// </summary>
        public static int OpenDBSession(LogonDetail logonDetail)
        {
            int result = 
                GetLogonDetailCounter(logonDetail);
            LoadLogonDetailCounter(result).Enter();
            return result;
        }

        /// <summary>
        /// DB oturumunu kapatır.
        /// </summary>
        public static void CloseDBSession(int dbSessionHandle)
        {
            LoadLogonDetailCounter(dbSessionHandle).Leave();
        }

        /// <summary>
        /// DBSession handle alanı ile açılmış DBSession'ın LogonDetail'ini döndürür.
        /// </summary>
        public static LogonDetail GetLogonDetail(
            int dbSessionHandle)
        {
            return LoadLogonDetailCounter(dbSessionHandle).LogonDetail;
        }
        /// <summary>
        /// Tüm connectionları kapatır
        /// </summary>
        public static void CloseALLSession()
        {
            lock (fCache)
            {
                // Close does not invoke the remove callback, so entries stay in the table. The
                // nested lock taken by LoadLogonDetailCounter succeeds because Monitor locks are
                // reentrant.
                foreach (DictionaryEntry item in fCache)
                {
                    LoadLogonDetailCounter(Convert.ToInt32(item.Key))
                        .Close();
                }
            }
        }
    }
}
