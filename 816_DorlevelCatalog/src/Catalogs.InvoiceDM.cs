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
                /// FatuIrs Definitions
                /// </summary>
                [AssignedModule("NDM.Core.Invoice")]
                public class Invoice : ModuleCatalog
                {
                    /// <summary>
                    /// FatuIrs Definition DM
                    /// </summary>
                    public static string INVOICE_DM { get { return GetString("$NDM.Core.Invoice.FatuIrsDM$RC_INVO_DM"); } }

                    /// <summary>
                    /// FatuIrs Parameter DM
                    /// </summary>
                    public static string INVOICE_SFATUPRM { get { return GetString("$NDM.Core.Invoice.SFATUPRMDM$RCB"); } }
                    /// <summary>
                    /// SFATUPRMDM and AFATUPRMDM are two separate parameter keys, both ending in
                    /// RCB. The main INVOICE_DM above ends in RC_INVO_DM. Endings are mixed across
                    /// this class, so copy a new entry's ending from an existing key of the same
                    /// kind rather than assuming one for the whole class.
                    /// </summary>
                    public static string INVOICE_AFATUPRM { get { return GetString("$NDM.Core.Invoice.AFATUPRMDM$RCB"); } }

                    /// <summary>
                    /// E-Invoice Definition DM
                    /// </summary>
                    public static string ORDER_EDM { get { return GetString("$NDM.Core.Invoice.OrderEDM$RCB"); } }

                    /// <summary>
                    /// FatuIrs for UISipatra
                    /// </summary>
                    public static string UISipatra_DM { get { return GetString("$NDM.Core.Invoice.UISipatraDM$RCB"); } }

                    /// <summary>
                    /// FatuIrs for FatIrsStharOtr
                    /// </summary>
                    public static string FATIRSSTHAROTR_DM { get { return GetString("$NDM.Core.Invoice.FatIrsStharOtrDM$RCB"); } }

                    /// <summary>
                    /// FatuIrs Requirements DM
                    /// </summary>
                    public static string CONDITION_DM { get { return GetString("$NDM.Core.Invoice.KosulMasDM$RC_INVO_DM"); } }

                    /// <summary>
                    /// Serial Invoice Number DM
                    /// </summary>
                    public static string INVOICESERIAL_DM { get { return GetString("$NDM.Core.Invoice.FATUSERIDM$RCB"); } }

                    /// <summary>
                    /// E-Invoice DM
                    /// </summary>
                    public static string INVOICE_EDM { get { return GetString("$NDM.Core.Invoice.InvoiceEDM$RCB"); } }

                    /// <summary>
                    /// FatuIrs Lookup Builder
                    /// </summary>
                    public static string INVOICE_LOOKUP_DM { get { return GetString("$NDM.Core.Invoice.FatRehberDM$RC_INVO_DM"); } }

                    /// <summary>
                    /// Order DM
                    /// </summary>
                    public static string SIPAMAS_DM { get { return GetString("$NDM.Core.Invoice.SipamasDM$RCB"); } }

                    /// <summary>
                    /// Inventory Master DM
                    /// </summary>
                    public static string INVOICE_INVENTORYMASTER_DM { get { return GetString("$NDM.Core.Invoice.FATURASTSABITDM$RC_INVO_DM"); } }

                    /// <summary>
                    /// UISTHar DM
                    /// </summary>
                    public static string UISTHAR_DM { get { return GetString("$NDM.Core.Invoice.UISTHARDM$RCB"); } }

                    /// <summary>
                    /// FatAna DM
                    /// </summary>
                    public static string INVOICE_FATANADM { get { return GetString("$NDM.Core.Invoice.FATANADM$RC_INVO_DM"); } }

                    /// <summary>
                    /// SORGUNLDVS FAT Grid DM
                    /// </summary>
                    public static string NLDVSFATGRID_DM { get { return GetString("$NDM.Core.Invoice.NLDVSFATGridDM$RC_INVO_DM"); } }

                    /// <summary>
                    /// SORGUNLDVA FAT Grid DM
                    /// </summary>
                    public static string NLDVAFATGRID_DM { get { return GetString("$NDM.Core.Invoice.NLDVAFATGridDM$RC_INVO_DM"); } }

                    /// <summary>
                    /// SORGUNLDVS IRS Grid DM
                    /// </summary>
                    public static string NLDVSIRSGRID_DM { get { return GetString("$NDM.Core.Invoice.NLDVSIRSGridDM$RC_INVO_DM"); } }

                    /// <summary>
                    /// SORGUNLDVA IRS Grid DM
                    /// </summary>
                    public static string NLDVAIRSGRID_DM { get { return GetString("$NDM.Core.Invoice.NLDVAIRSGridDM$RC_INVO_DM"); } }

                    /// <summary>
                    /// SORGUNLDVM SIP Grid DM
                    /// </summary>
                    public static string NLDVMSIPGRID_DM { get { return GetString("$NDM.Core.Invoice.NLDVMSIPGridDM$RC_INVO_DM"); } }

                    /// <summary>
                    /// IHR Definitions
                    /// </summary>
                    public static string EXPORT_IHRDOSYAMASDM { get { return GetString("$NDM.Core.Invoice.IHRDOSYAMASDM$RC_INVO_DM"); } }
                    /// <summary>
                    /// IHR Definitions
                    /// </summary>
                    public static string EXPORT_IHRGUMRUKMASDM { get { return GetString("$NDM.Core.Invoice.IHRGUMRUKMASDM$RC_INVO_DM"); } }
                    /// <summary>
                    /// IHR Definitions
                    /// </summary>
                    public static string EXPORT_IHRNAKLIYETRADM { get { return GetString("$NDM.Core.Invoice.IHRNAKLIYETRADM$RC_INVO_DM"); } }
                    /// <summary>
                    /// IHR Definitions
                    /// </summary>
                    public static string EXPORT_IHRACENTAMASDM { get { return GetString("$NDM.Core.Invoice.IHRACENTAMASDM$RC_INVO_DM"); } }
                    /// <summary>
                    /// IHR Definitions
                    /// </summary>
                    public static string EXPORT_IHRTASIYICIMASDM { get { return GetString("$NDM.Core.Invoice.IHRTASIYICIMASDM$RC_INVO_DM"); } }
                    /// <summary>
                    /// IHR Definitions
                    /// </summary>
                    public static string EXPORT_IHRTEMSILCIMASDM { get { return GetString("$NDM.Core.Invoice.IHRTEMSILCIMASDM$RC_INVO_DM"); } }
                    /// <summary>
                    /// IHR Definitions
                    /// </summary>
                    public static string EXPORT_IHRGUMRUKCUMASDM { get { return GetString("$NDM.Core.Invoice.IHRGUMRUKCUMASDM$RC_INVO_DM"); } }
                    /// <summary>
                    /// IHR Definitions
                    /// </summary>
                    public static string EXPORT_IHRSIGORTATRADM { get { return GetString("$NDM.Core.Invoice.IHRSIGORTATRADM$RC_INVO_DM"); } }
                    /// <summary>
                    /// IHR Definitions
                    /// </summary>
                    public static string EXPORT_IHRAKREDETIFTRADM { get { return GetString("$NDM.Core.Invoice.IHRAKREDETIFTRADM$RC_INVO_DM"); } }
                    /// <summary>
                    /// IHR Definitions
                    /// </summary>
                    public static string EXPORT_IHRFACTORINGTRADM { get { return GetString("$NDM.Core.Invoice.IHRFACTORINGTRADM$RC_INVO_DM"); } }
                    /// <summary>
                    /// IHR Definitions
                    /// </summary>
                    public static string EXPORT_IHRGUMRUKTRADM { get { return GetString("$NDM.Core.Invoice.IHRGUMRUKTRADM$RC_INVO_DM"); } }
                    /// <summary>
                    /// IHR Definitions
                    /// </summary>
                    public static string EXPORT_IHRKONSIMENTOTRADM { get { return GetString("$NDM.Core.Invoice.IHRKONSIMENTOTRADM$RC_INVO_DM"); } }
                    /// <summary>
                    /// IHR Definitions
                    /// </summary>
                    public static string EXPORT_IHRKONUMMASDM { get { return GetString("$NDM.Core.Invoice.IHRKONUMMASDM$RC_INVO_DM"); } }
                    /// <summary>
                    /// IHR Definitions
                    /// </summary>
                    public static string EXPORT_IHRSIGORTACIMASDM { get { return GetString("$NDM.Core.Invoice.IHRSIGORTACIMASDM$RC_INVO_DM"); } }
                    /// <summary>
                    /// IHR Definitions
                    /// </summary>
                    public static string EXPORT_IHRBANKATRADM { get { return GetString("$NDM.Core.Invoice.IHRBANKATRADM$RC_INVO_DM"); } }
                    /// <summary>
                    /// Export Sale Way Bills Grid DM
                    /// </summary>
                    public static string EXPORT_SaleWayBillsGridDM { get { return GetString("$NDM.Core.Invoice.ExportSaleWayBillsGridDM$RC_INVO_DM"); } }
                }
            }
        }
    }
}
