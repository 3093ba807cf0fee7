/*
 * Wraps a cached object together with the LogonDetail.currentLogonDetail value captured at
 * construction. Both fields are set only in the constructor, so the pair never changes afterwards.
 */
using Dorlevel.Database;

namespace Dorlevel.BLL
{
    public class CacheObject
    {
        private object fCacheObject;
        private LogonDetail fActiveLogonDetail;

        public CacheObject(object cachedObject)
        {
            fCacheObject = cachedObject;
            fActiveLogonDetail = LogonDetail.currentLogonDetail;
        }

        public object CachedObject
        {
            get { return fCacheObject; }
        }

        public LogonDetail ActiveLogonDetail
        {
            get { return fActiveLogonDetail; }
        }
    }
}
