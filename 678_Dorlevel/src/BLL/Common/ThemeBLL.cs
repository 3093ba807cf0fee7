/*
 * Stores and reads back a theme code as the "code" string under the "dorlevel.web.theme" registry
 * key. Both public methods go through PrepareRegistery. It opens the client database session for
 * the given logon, then the registry key, runs the callback on the open key, and disposes the
 * registry before the session.
 */
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Core;

namespace Dorlevel.BLL.Common
{
    public static class ThemeBLL
    {
        delegate void RegisteryEvent(DorlevelRegistryBLL registry);

        static void PrepareRegistery(LogonDetail logonDetail, RegisteryEvent registryEvent)
        {
            using (Dorlevel.Database.ClientDBSession.CheckClientDBSession(logonDetail, true))
            {
                using (DorlevelRegistryBLL rRegistry = new DorlevelRegistryBLL(true))
                {
                    rRegistry.OpenKey("dorlevel.web.theme", true);
                    // The callback runs while both the session and the registry are open, so it
                    // must finish its reads and writes before returning.
                    registryEvent(rRegistry);
                }
            }
        }

        public static void SaveThemeCode(LogonDetail logonDetail, string themeCode)
        {
            PrepareRegistery(logonDetail, (DorlevelRegistryBLL registry) => 
            {
                registry.WriteString("code", themeCode);
            });
        }

        public static string LoadThemeCode(LogonDetail logonDetail) 
        {
            string code = string.Empty;

            PrepareRegistery(logonDetail, (DorlevelRegistryBLL registry) =>
            {
                // The lambda assigns the captured local, so whatever is read here is what
                // LoadThemeCode returns; if nothing is assigned the empty string stays.
                code = registry.ReadString("code");
            });

            return code;
        }
    }
}
