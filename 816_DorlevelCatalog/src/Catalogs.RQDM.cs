/*
 * Gives the RQ module three catalog keys. Each is read through GetString with a literal that
 * begins with the AssignedModule path and ends in RC_RQ_DM.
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
                /// the definitions for RQ 
                /// </summary>
                [AssignedModule("NDM.Core.RQ")]
                public partial class RQ : ModuleCatalog
                {
                    /// <summary>
                    /// The item names in these keys are upper case and match the property names
                    /// once the underscore is dropped.
                    /// </summary>
                    public static string TEKLIFMAS_EDM { get { return GetString("$NDM.Core.RQ.TEKLIFMASEDM$RC_RQ_DM"); } }
                    public static string UITEKLIFTRA_DM { get { return GetString("$NDM.Core.RQ.UITEKLIFTRADM$RC_RQ_DM"); } }
                    public static string TEKLIFPRM_DM { get { return GetString("$NDM.Core.RQ.TEKLIFPRMDM$RC_RQ_DM"); } }
                }
            }
        }
    }
}
