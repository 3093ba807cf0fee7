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
                ///User management Catalog Definitions
                /// </summary>
                [AssignedModule("NDM.Core.UserManagement")]
                public class UserManagement : ModuleCatalog
                {
                    /// <summary>
                    /// Definitions from Users table
                    /// </summary> 
                    public static string USERMANAGEMENT_KULLANP { get { return GetString("$NDM.Core.UserManagement.KullanPDM$RCB"); } }

                    /// <summary>
                    /// Definitions from Users table
                    /// </summary> 
                    public static string USERMANAGEMENT_REHKULLANP { get { return GetString("$NDM.Core.UserManagement.RehKullanPDM$RCB"); } }

                    /// <summary>
                    /// Definitions from Users table
                    /// </summary> 
                    public static string USERMANAGEMENT_USERSELECTIONKULLANP { get { return GetString("$NDM.Core.UserManagement.UserSelectionKullanPDM$RCB"); } }

                    /// <summary>
                    /// Definitions for user parameters DM
                    /// </summary> 
                    public static string USERMANAGEMENT_PARAMETER { get { return GetString("$NDM.Core.UserManagement.KulParamDM$RCB"); } }
                }
            }
        }
    }
}
