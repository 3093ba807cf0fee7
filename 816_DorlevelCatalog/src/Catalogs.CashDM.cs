/*
 * Exposes the cash module's catalog keys as read-only static string properties. Each property
 * passes one fixed literal to GetString on every read and stores nothing itself. Every literal
 * starts with the module path given in AssignedModule and ends with the RC_CASH_DM suffix.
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
                /// Cash Catalog Definitions
                /// </summary>
                [AssignedModule("NDM.Core.Cash")]
                public class Cash : ModuleCatalog
                {
                    /// <summary>
                    /// Master Code definitions
                    /// </summary>
                    public static string MASTERCODE_DM { get { return GetString("$NDM.Core.Cash.KasaMasDM$RC_CASH_DM"); } }
                    /// <summary>
                    /// No value is kept in the property, so each read calls GetString again and
                    /// returns whatever it gives for this key at that moment.
                    /// </summary>
                    public static string KASAMASGRIDDM { get { return GetString("$NDM.Core.Cash.KasaMasGridDM$RC_CASH_DM"); } }
                    public static string KASAMASEKRDM { get { return GetString("$NDM.Core.Cash.KasaMasEkrDM$RC_CASH_DM"); } }
                    public static string KASADM { get { return GetString("$NDM.Core.Cash.KasaDM$RC_CASH_DM"); } }
                    public static string KASAGRIDDM { get { return GetString("$NDM.Core.Cash.KasaGridDM$RC_CASH_DM"); } }
                    public static string KASANUMDM { get { return GetString("$NDM.Core.Cash.KasaNumDM$RC_CASH_DM"); } }

                }
            }
        }
    }
}
