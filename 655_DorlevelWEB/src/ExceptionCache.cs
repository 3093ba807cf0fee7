/*
 * Stores the last exception of each session in the shared ASP.NET runtime cache, keyed by session
 * ID, so a later request in the same session can read it back within a two-minute sliding window.
 */
using System;
using System.Security;
using System.Web;
using System.Web.Caching;

namespace Dorlevel.WEB
{
  /// <summary>
  /// Static oldugu icin EXCEPTION NOTES kaydi burda tutuluyor.
  /// </summary>
  public static class ExceptionCache
  {
    static readonly TimeSpan TIME_OUT = TimeSpan.FromMinutes(2);

    static string Key
    {
      get { return HttpContext.Current.Session.SessionID; }
    }

    public static void SaveLastException(Exception e)
    {
      lock (Key)
      {
        // Remove comes first because Cache.Add leaves an existing entry in place rather than
        // replacing it.
        HttpRuntime.Cache.Remove(Key);
        HttpRuntime.Cache.Add(Key, e, null, Cache.NoAbsoluteExpiration, TIME_OUT, CacheItemPriority.Normal, null);
      }
    }

    public static Exception GetLastException()
    {
      Exception lastException;
      lock (Key)
        lastException = HttpRuntime.Cache[Key] as Exception;
      return lastException;
    }
  }
}
