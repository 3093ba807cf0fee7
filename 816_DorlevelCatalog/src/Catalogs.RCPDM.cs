/*
 * Supplies the RCP module's catalog keys. Each static property returns whatever GetString gives
 * for one fixed literal built from the AssignedModule path, an item name and the RCB suffix. The
 * keys come in related sets: a Tbl-prefixed entry, a plain entry and a WithUser entry for RCPMas
 * and for RCPConsUserTra, and a plain and a UI-prefixed entry for the monitor. No state is shared
 * between the properties.
 */
using Dorlevel.Catalog.Attributes;

namespace Dorlevel.Catalog
{
    public partial class Catalogs
    {
        public partial class DM : FunctionCatalog
        {
            public partial class Core : PackageCatalog
            {
                /// <summary>
                /// RCP Catalog Definitions
                /// </summary>
                [AssignedModule("NDM.Core.RCP")]
                public class RCP : ModuleCatalog
                {
                    /// <summary>
                    /// Table to Manipulating RCPMas DM
                    /// </summary>
                    public static string TBLRCPMAS_DM { get { return GetString("$NDM.Core.RCP.TblRCPMasDM$RCB"); } }

                    /// <summary>
                    /// Card Definition DM
                    /// </summary>
                    public static string RCPMAS_DM { get { return GetString("$NDM.Core.RCP.RCPMasDM$RCB"); } }

                    /// <summary>
                    /// The WithUser variant is a separate literal, and nothing in this property
                    /// ties its value to RCPMasDM.
                    /// </summary>
                    public static string RCPMASWITHUSER_DM { get { return GetString("$NDM.Core.RCP.RCPMasWithUserDM$RCB"); } }

                    /// <summary>
                    /// Table to Manipulating RCPConsUserTra DM
                    /// </summary>
                    public static string TBLRCPCONSUSERTRA_DM { get { return GetString("$NDM.Core.RCP.TblRCPConsUserTraDM$RCB"); } }

                    /// <summary>
                    /// RCPConsUserTra Definitions DM
                    /// </summary>
                    public static string RCPCONSUSERTRA_DM { get { return GetString("$NDM.Core.RCP.RCPConsUserTraDM$RCB"); } }

                    /// <summary>
                    /// RCPConsUserTra Definitions DM
                    /// </summary>
                    public static string RCPCONSUSERTRAWITHUSER_DM { get { return GetString("$NDM.Core.RCP.RCPConsUserTraWithUserDM$RCB"); } }

                    /// <summary>
                    /// The monitor key has no Tbl or WithUser companion here, only the UI-prefixed
                    /// key that follows.
                    /// </summary>
                    public static string RCPMONITOR_DM { get { return GetString("$NDM.Core.RCP.RCPMonitorDM$RCB"); } }

                    /// <summary>
                    /// This key uses the same suffix as the plain monitor key, so the UI prefix in
                    /// the item name is the only thing that separates the two lookups.
                    /// </summary>
                    public static string UIRCPMONITOR_DM { get { return GetString("$NDM.Core.RCP.UIRCPMonitorDM$RCB"); } }

                    //used for list of users start rcp
                    public static string UIRCPMASWITHUSER_DM { get { return GetString("$NDM.Core.RCP.UIRCPMasWithUserDM$RCB"); } }
                }
            }
        }
    }
}
