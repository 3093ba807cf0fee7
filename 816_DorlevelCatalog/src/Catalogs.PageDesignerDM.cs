/*
 * Holds the page designer module's catalog keys as three static properties. Each one passes a
 * fixed literal, prefixed with the AssignedModule path and ending in RCB, to GetString on every
 * read.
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
                /// PageDesigner Catalog File
                /// </summary>
                [AssignedModule("NDM.Core.PageDesigner")]
                public class PageDesigner : ModuleCatalog
                {
                    /// <summary>
                    /// In each key the item name is the property name written in mixed case without
                    /// the underscore.
                    /// </summary>
                    public static string PERSONALIZEDPAGE_DM { get { return GetString("$NDM.Core.PageDesigner.PersonalizedPageDM$RCB"); } }
                    public static string PAGEPERMISSION_DM { get { return GetString("$NDM.Core.PageDesigner.PagePermissionDM$RCB"); } }
                    public static string QUERYHANDLER_DM { get { return GetString("$NDM.Core.PageDesigner.QueryHandlerDM$RCB"); } }

                }
            }
        }
    }
}
