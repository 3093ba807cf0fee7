/*
 * Keeps packages in-process. Each configured package is added to RCAppGlobal under this
 * application's ApplicationId, each request starts by clearing the current RCGlobals object, and
 * memory sessions are prepared through RCGlobals.MakeSessionGlobal.
 */
using System;
using System.Web;

using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Resource.Common;
using Dorlevel.WCF.DataCenter;
using Dorlevel.Database;
using Dorlevel.Data;
using Dorlevel.WCF;
using Dorlevel.Core.UI;
using Dorlevel.Packages.Globals;

using Dorlevel.WEB.Configuration;
using Dorlevel.Configuration;

namespace Dorlevel.WEB.Application
{
    public class RootWebApplication : RCWebApplication
    {
        #region Protected Methods Region
       

        protected override void DoBeginRequest()
        {
            //tm yeni requestlerin balanlar..
            RCGlobals.ClearCurrentObject();
            
        }

        protected override void DoBeforeAddPackage()
        {
            base.DoBeforeAddPackage();
        }

        protected override void DoAddPackage(RCOnePackage rconepack)
        {
            // Passes ApplicationId and the package type along with the package itself.
            RCAppGlobal.AddPack(ApplicationId, rconepack.PackType.PType, rconepack);
        }

        protected override void DoPrepareMemSession(PackageType Package, string SessionId)
        {
            RCGlobals.MakeSessionGlobal(ApplicationId, Package, SessionId);
        
        }

        
        #endregion Protected Methods Region
    }
}
