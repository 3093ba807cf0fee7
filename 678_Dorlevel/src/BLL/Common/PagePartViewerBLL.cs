using Dorlevel.Core;
using Dorlevel.NECO;
using Dorlevel.Database;

namespace Dorlevel.BLL.Common
{
    /// <summary>
    /// Keeps the layout a user chose for an RCPagePartViewer (a PagePartViewerDisplayMode number) in the
    /// Dorlevel registry, one value a viewer under the viewer's own key. 0 means no layout stored.
    /// </summary>
    public class PagePartViewerBLL : DRAVEVIA
    {
        private const string USER_KEY = "PagePartViewerSettings";

        public int GetDisplayMode(LogonDetail logonDetail, string key)
        {
            using (ClientDBSession.CheckClientDBSession(logonDetail, true))
            {
                using (DorlevelRegistryBLL cfgRegistry = new DorlevelRegistryBLL(true))
                {
                    cfgRegistry.OpenKey(USER_KEY, true);
                    int mode = cfgRegistry.ReadInteger(key);
                    cfgRegistry.CloseKey();
                    return mode;
                }
            }
        }

        public void SaveDisplayMode(LogonDetail logonDetail, string key, int mode)
        {
            using (ClientDBSession.CheckClientDBSession(logonDetail, true))
            {
                using (DorlevelRegistryBLL cfgRegistry = new DorlevelRegistryBLL(true))
                {
                    cfgRegistry.OpenKey(USER_KEY, true);
                    cfgRegistry.WriteInteger(key, mode);
                    cfgRegistry.CloseKey();
                }
            }
        }
    }
}
