using System;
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
                /// NTF Catalog Definitions
                /// </summary>
                [AssignedModule("NCore.NTF")]
                public class NTF : ModuleCatalog
                {
                    /// <summary>
                    /// NTF DM Definitions
                    /// </summary>
                    public static String NTFDM { get { return GetString("$NCore.NTF.TSNTFPoolDM$RCB"); } }

                    /// <summary>
                    /// NTF UI DM Definitions
                    /// </summary>
                    public static String UINTFDM { get { return GetString("$NCore.NTF.UINTFPoolDM$RCB"); } }
                }
            }
        }
    }
}
