/*
 * Creates the platform's page utilities for a NECOPersistOrigin. It maps the origin to an
 * assembly-qualified type name and instantiates that type through TypeCaching, reporting an error
 * through RCCoreLib.RaiseErr when no name or no instance results.
 */
using Dorlevel.NECO;

namespace Dorlevel.Core.UI
{
    public static class PlatformPagePactory
    {
        public static IPlatformPageUtils NewPlatformPageUtils(NECOPersistOrigin origin)
        {
            string platformPageUtilClassName = "";

            // Only NECOWEB has a type name; every other origin reaches the check below with the
            // name still unset.
            if (origin == NECOPersistOrigin.NECOWEB)
            {
                platformPageUtilClassName = "Dorlevel.WEB.UI.WebPlatformPageUtils, RCWebSys";
            }

            if (RCCoreLib.NotAssigned(platformPageUtilClassName))
            {
                // The error text joins the lookup key with the origin's name, so the report shows
                // which origin had no mapping.
                RCCoreLib.RaiseErr(typeof(RCException<IPlatformPageUtils>),
                                   Dorlevel.Resource.Common.TextResource.CouldNotFound("PlatformPagePactory.ClassName" + origin.ToString()));
            }

           // as yields null when the created object does not implement IPlatformPageUtils, so that
           // case and a failed creation both land in the null check below.
           IPlatformPageUtils platform = TypeCaching.CreateInstance(platformPageUtilClassName) as IPlatformPageUtils;

            if (platform == null)
            {
                RCCoreLib.RaiseErr(typeof(RCException<IPlatformPageUtils>),
                   Dorlevel.Resource.Common.TextResource.CouldNotFound("PlatformPagePactory.Instance" + origin.ToString()));
            }

            return platform;
        }
    }

}
