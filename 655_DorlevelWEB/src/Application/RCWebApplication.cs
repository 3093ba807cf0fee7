/*
 * Base HttpApplication that runs one-time package start-up lazily on the first request rather than
 * in Application_Start, and exposes virtual hooks for request, session, application and package
 * events. FBeginRequest uses a static flag with double-checked locking to call FApplicationStart
 * once per AppDomain. FApplicationStart reads the package list from RCPackagesConfig, copies each
 * entry's database settings into an RCOnePackage and passes it to DoAddPackage between
 * DoBeforeAddPackage and DoAfterAddPackage, and then calls DoApplicationStart. A failed start
 * writes a simple HTML error page and leaves the flag false. The class also builds VaryByCustom
 * strings and a hash-based ApplicationId.
 */
using System;
using System.Security;
using System.Web;
using System.Web.SessionState;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Security.Principal;
using System.Diagnostics.CodeAnalysis;
using System.Text;

using Dorlevel.Core;
using Dorlevel.Configuration;
using Dorlevel.Resource.Common;
using Dorlevel.WCF;
using Dorlevel.WCF.DataCenter;
using Dorlevel.WEB.Configuration;
using Dorlevel.Data;
using Dorlevel.Packages.Globals;
using Dorlevel.Packages;
using Dorlevel.Database;
using Dorlevel.Diagnostics;


namespace Dorlevel.WEB.Application
{
    [RCDescAttribute(0, "Dorlevel root RedCode WEB Application class")]
    public class RCWebApplication : HttpApplication
    {
        #region Member Fields

        /// <summary>
        /// Cached ApplicationId; an empty value means it has not been computed yet, and each
        /// application instance computes its own on first read.
        /// </summary>
        private string fApplicationId = "";

        /// <summary>
        /// Static, so it is shared by all pooled application instances; it is set to true only at
        /// the end of a start-up that threw nothing.
        /// </summary>
        static bool fStarted;


        #endregion Member Fields

        #region Private Methods Region

        private void FBeginRequest(object Sender, EventArgs e)
        {
            // Double-checked: the outer test skips the lock on later requests, and the inner test
            // stops a thread that waited on the lock from starting again.
            if (!fStarted)
            {
                lock (typeof(RCWebApplication))
                {
                    if (!fStarted)
                    {
                        // A failed start leaves fStarted false, so a later request attempts
                        // start-up again.
                        FApplicationStart();

                    }
                }
            }
            DoBeginRequest();
        }

        private void FEndRequest(object Sender, EventArgs e)
        {

            DoEndRequest();
            
        }

        private void FApplicationStart()
        {
            // Reset first so that a ReStart that fails leaves the application marked as not
            // started.
            fStarted = false;

            try
            {
                if (RCPackagesConfig.GetConfig().rcPackages.Count == 0)
                {
                    RCCoreLib.RaiseErr(Dorlevel.Core.RCConstants.DEFAULT_EXCEPTION_TYPE, "There must be at least one package in a web configuration file");
                }

                // Called outside the inner try, so DoAfterAddPackage does not run when this hook
                // throws.
                DoBeforeAddPackage();
                try
                {
                    try
                    {
                        foreach (RCPackagesConfigPackage pacInf in RCPackagesConfig.GetConfig().rcPackages)
                        {
                            RCOnePackage rconepack = new RCOnePackage();
                            rconepack.DBType.DName = pacInf.DbName;
                            rconepack.DBType.DPassword = pacInf.DbPassword;
                            rconepack.DBType.DUserName = pacInf.DbUser;
                            rconepack.DBType.DType = pacInf.DbType;
                            rconepack.DBType.DServerName = pacInf.DbServerName;


                            // Encoding is optional; when present it is trimmed, and otherwise the
                            // package's encoding name is left untouched.
                            if (RCCoreLib.Assigned(pacInf.DbCharEncoding))
                            {
                                rconepack.DBType.DBEncodingName = pacInf.DbCharEncoding.Trim();
                            }

                            rconepack.PackType.PType = pacInf.PackageType;

                            DoAddPackage(rconepack);
                        }

                    }
                    finally
                    {
                        // In a finally block so the after-hook runs even if adding a package
                        // throws, letting a subclass release what DoBeforeAddPackage opened.
                        DoAfterAddPackage();
                    }
                    // Reached only when every package was added and the after-hook completed.
                    DoApplicationStart();
                }
                catch (Exception err)
                {
                    // Only errors from the package phase are written to the event log here and
                    // rethrown. Errors from the empty-list check or DoBeforeAddPackage go straight
                    // to the outer catch.
                    RCEventLog.WriteError(err.Message);
                    throw;
                }
            }
            catch (Exception err)
            {
                // Renders the error as a page and returns before fStarted is set, so start-up is
                // retried on a later request.
                PrintSimpleError(err);
                return;
            }
            
            fStarted = true;
        }

        #endregion Private Methods Region

        #region Protected Methods Region

        protected virtual void DoBeginRequest()
        {

        }

        protected virtual void DoEndRequest()
        {

        }

        /// <summary>
        /// Uygulama balatldnda alacak kodlarn stlendii sanal metod
        /// </summary>
        /// <remarks>
        /// Bu metod gerek FAppStart tarafndan gerekse de Service tarafndan ift rnek tretilmesin diye
        /// kuvvetle tavsiye edilir ki sadece dorlevel.[web].rcpackages.config dosyas ierisindeki RCPackage'lerin olduu kadar tekrarlansn.
        /// Eer bu metod FAppStart tarafndan diplotamatik olarak her defasnda tekrarlanyor ise sadece FAppStart, yok servis tarafndan FAppStart'n altndan alnp kullanlyor
        /// ise sadece service tarafndan kullanlst zere bu metod ezilmelidir. 
        /// </remarks>
        protected virtual void DoApplicationStart()
        {

        }

        /// <summary>
        /// Aplikasyon sonlanrken yaplan ilem
        /// </summary>
        protected virtual void DoApplicationEnd()
        {
            
        }

        /// <summary>
        /// Session balatldnda alacak kodlarn stlendii sanal metod
        /// </summary>
        protected virtual void DoSessionStart()
        {

        }

        protected virtual void DoSessionEnd()
        {

        }

        

        /// <summary>
        /// Sisteme Redcode paketleri yklenmeye balamadan nce nelemek istenirse burada arlr
        /// </summary>
        protected virtual void DoBeforeAddPackage()
        {
            
        }

        /// <summary>
        /// Sisteme Redcode paketleri yklendikten sonra yaplacak ilemi stlenir
        /// </summary>
        protected virtual void DoAfterAddPackage()
        {
            
        }

        protected virtual void DoAddPackage(RCOnePackage rconepack)
        {
        }

        protected virtual void DoPrepareMemSession(PackageType Package, string SessionId)
        {
        }

        

        protected void Session_Start(Object Sender, EventArgs e)
        {
            DoSessionStart();
        }

        protected void Application_Start(object Sender, EventArgs e)
        {
        }

        protected void Session_End(Object Sender, EventArgs e)
        {
            DoSessionEnd();
        }

        protected void Application_End(object Sender, EventArgs e)
        {
            DoApplicationEnd();
        }
        #endregion Protected Methods Region

        #region Static Methods Region
        /// <summary>
        /// Deletes the file whose path is the string form of value, locking on value itself; a
        /// failed delete is written to the event log instead of being thrown.
        /// </summary>
        static void OnCacheItemRemovedCallback(string key, Object value, System.Web.Caching.CacheItemRemovedReason reason)
        {
            string file;

            lock (value)
            {
                file = value.ToString();
                if (File.Exists(file))
                {
                    try
                    {
                        File.Delete(file);
                    }
                    catch (Exception ex)
                    {
                        RCEventLog.WriteError(string.Format("{0} file could not deleted. {1}", file, ex.Message) );
                    }
                }
            }
        }
        #endregion Static Methods Region


        #region Constructor Region

        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>
        /// Beginrequest a endrequest'e FBeginRequest ile FEndRequest metodlarn basar...
        /// </remarks>
        public RCWebApplication()
        {
            // Wired per instance because ASP.NET can create several HttpApplication objects; each
            // instance gets its own handlers while start-up state stays static.
            BeginRequest += new EventHandler(FBeginRequest);
            EndRequest += new EventHandler(FEndRequest);

            RedCodeProcessInformation.CheckAppConfigFile(System.AppDomain.CurrentDomain.BaseDirectory + @"app.config");

            // Sets the AppDomain flag that SQL Server Compact checks before allowing use inside a
            // web host.
            AppDomain.CurrentDomain.SetData("SQLServerCompactEditionUnderWebHosting", true); 
        }

        #endregion Constructor Region

        #region Override Methods Region
                
        /// <summary>
        /// A custom string containing semicolons is split and the value for each token is appended
        /// with no separator. For example, "lang;theme" yields the value for "lang" followed by the
        /// value for "theme".
        /// </summary>
        public override string GetVaryByCustomString(HttpContext context, string custom)
        {
            if (custom.Contains(";"))
            {
                string returnVal = "";

                foreach (string custToken in custom.Split(';'))
                {
                    returnVal += GetInternalVaryByCustomString(context, custToken);
                }

                return returnVal;
            }
            else
            { 
                return GetInternalVaryByCustomString(context, custom);
            }
        }

        private string GetInternalVaryByCustomString(HttpContext context, string singleKey)
        {
            // The base class only answers "browser"; for other keys it returns null and the lookup
            // falls through to PartialCacheManager.
            string custom = base.GetVaryByCustomString(context, singleKey);

            if (custom == null)
            {
                // Try getting it from the cache manager.
                custom = PartialCacheManager.GetValue(context, singleKey);
            }

            return custom;
        }
        #endregion Override Methods Region

        #region Method and Property Regions

        public string ApplicationTempDirectory
        {
            // Path.GetTempPath ends with a separator, so the id is appended directly as a folder
            // name.
            get {  return Path.GetTempPath() + ApplicationId; }
        }

        public bool Started
        {
            get { return fStarted; }
        }

        public string ApplicationId
        {
            get
            {

                // Computed on first read from the machine name and the physical path, so a current
                // HttpContext with a Request must exist at that time.
                if (RCCoreLib.NotAssigned(fApplicationId))
                {
                    string applicationIdentifier = System.Environment.MachineName + "_" + HttpContext.Current.Request.PhysicalApplicationPath;

                    // The hash may be negative; '-' is replaced by '_', so for example -12345
                    // becomes _12345.
                    fApplicationId = applicationIdentifier.GetHashCode().ToString().Replace('-', '_');
                }
                return fApplicationId;
            }
        }

        public void PrepareMemorySession(PackageType Package, string SessionId)
        {
            
           DoPrepareMemSession(Package, SessionId);
        }

        public string CurrentTheme
        {
            get { return GetCurrentTheme(); }
        }

        protected virtual string GetCurrentTheme()
        {
            return string.Empty;
        }

        /// <summary>
        /// Runs start-up again directly, without the lock or the fStarted check that FBeginRequest
        /// uses.
        /// </summary>
        public void ReStart()
        {
            FApplicationStart();
        }
        #endregion Method and Property Regions


        /// <summary>
        /// Erorlarn gsterilmesini salar.
        /// </summary>
        /// <param name="err"></param>
        public void PrintSimpleError(Exception err)
        {
            System.Text.StringBuilder sb = new StringBuilder();
            sb.Append("<html><body><center><h1>Simple error page</h1></center>");
            string allErrMsg = RCCoreLib.AllErrorMessage(err);
            // The message is HTML-encoded before newlines become <br>, so the tags added here are
            // the only markup in the message.
            string errMsg = RCCoreLib.Assigned(allErrMsg) ? HttpUtility.HtmlEncode(allErrMsg).Replace(System.Environment.NewLine, "<br>") : "";
            sb.Append("<hr><b>Error</b><hr>" + errMsg);
            // Exception type and stack trace are shown only to requests from the local machine.
            if (Request.IsLocal)
            {
                sb.Append("<br><hr><b>Exception type</b><hr>" + HttpUtility.HtmlEncode(err.GetType().FullName));
                sb.Append("<br><br><hr><b>Stack trace</b><hr><code><pre>" + HttpUtility.HtmlEncode(err.StackTrace));
            }
            // Discards any partial output and ends the response after writing the page.
            Response.Clear();
            Response.Write(sb.ToString());
            Response.Flush();
            Response.End();
        }
    }
}
