/*
 * Lists the workplace module's catalog keys as four static properties. On every read, each one
 * hands a fixed literal to GetString, prefixed with the AssignedModule path and ending in RCB.
 * They form two pairs: NWPMas with NWPTra, and WorkPath with WorkPathTra.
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
                /// Workplace Catalog Definitions
                /// </summary>
                [AssignedModule("NDM.Core.Workplace")]
                public class Workplace : ModuleCatalog
                {
                    /// <summary>
                    /// Definitions for NWPMasDM Table
                    /// </summary>
                    public static string NWPMASDM { get { return GetString("$NDM.Core.Workplace.NWPMasDM$RCB"); } }

                    /// <summary>
                    /// Detail Definitions for NWPMasDM Table
                    /// </summary>
                    public static string NWPTRADM { get { return GetString("$NDM.Core.Workplace.NWPTraDM$RCB"); } }

                    /// <summary>
                    /// Definitions for Workspace template
                    /// </summary>
                    public static string PATHDM { get { return GetString("$NDM.Core.Workplace.WorkPathDM$RCB"); } }
                    /// <summary>
                    /// PATHDM and PATHTRADM leave out the Work prefix that their keys carry, so
                    /// search for the key text rather than the property name when tracing where a
                    /// key is used.
                    /// </summary>
                    public static string PATHTRADM { get { return GetString("$NDM.Core.Workplace.WorkPathTraDM$RCB"); } }
                }
            }
        }
    }
}
