/*
 * Publishes the check and promissory-note module's lookup keys as static string properties of a
 * catalog class declared partial, so its members can be spread over more than one declaration.
 * Each getter passes one fixed literal to GetString and returns the result directly. Every literal
 * here starts with the module path given in AssignedModule and ends with the RC_CHECKPNOTE_DM
 * suffix. No state is shared and there is no required call order: any property can be read at any
 * time, and each read runs GetString again. In several properties the item name inside the key
 * differs from the property name, so the key text, not the property name, decides what is
 * requested.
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
                /// Check PromissoryNote Catalogs
                /// </summary>
                [AssignedModule("NDM.Core.CheckPromissoryNotes")]
                public partial class CheckPromissoryNotes : ModuleCatalog
                {
                    /// <summary>
                    /// Extended States for Check PromissoryNote
                    /// </summary>
                    public static string UIMSENExtendedDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.UIMSenExtendedDM$RC_CHECKPNOTE_DM"); } }
                    /// <summary>
                    /// The literal is what reaches GetString, so renaming this property leaves the
                    /// lookup unchanged, while editing the literal changes which entry is
                    /// requested.
                    /// </summary>
                    public static string UIMCEKExtendedDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.UIMCekExtendedDM$RC_CHECKPNOTE_DM"); } }
                    /// <summary>
                    /// The key spells UIBSen in mixed case while the property spells UIBSEN; only
                    /// the literal's spelling is passed on.
                    /// </summary>
                    public static string UIBSENExtendedDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.UIBSenExtendedDM$RC_CHECKPNOTE_DM"); } }
                    public static string UIBCEKExtendedDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.UIBCekExtendedDM$RC_CHECKPNOTE_DM"); } }

                    /// <summary>
                    /// Bordro Definitions
                    /// </summary>
                    public static string BordroMasDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.BordroMasDM$RC_CHECKPNOTE_DM"); } }
                    /// <summary>
                    /// This is a separate key from BordroMasDM: the UI prefix is part of the item
                    /// name in the literal, so each property requests its own entry.
                    /// </summary>
                    public static string UIBordroMasDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.UIBordroMasDM$RC_CHECKPNOTE_DM"); } }

                    /// <summary>
                    /// With the next three properties this makes a two-by-two set, Mcek or Msen
                    /// crossed with Received or Issued, each with its own literal and the same
                    /// suffix.
                    /// </summary>
                    public static string UIBordroMasMcekReceivedDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.UIBordroMasMcekReceivedDM$RC_CHECKPNOTE_DM"); } }

                    public static string UIBordroMasMcekIssuedDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.UIBordroMasMcekIssuedDM$RC_CHECKPNOTE_DM"); } }

                    public static string UIBordroMasMsenReceivedDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.UIBordroMasMsenReceivedDM$RC_CHECKPNOTE_DM"); } }

                    public static string UIBordroMasMsenIssuedDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.UIBordroMasMsenIssuedDM$RC_CHECKPNOTE_DM"); } }


                    /// <summary>
                    /// CheckPromissoryNotes definition
                    /// </summary>

                    public static string CustomerCheckEDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.CustomerCheckEDM$RC_CHECKPNOTE_DM"); } }
                    /// <summary>
                    /// Customer or Company crossed with Check or PNote gives the four EDM keys
                    /// here, and in each of them the property name and the item name match exactly.
                    /// </summary>
                    public static string CompanyCheckEDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.CompanyCheckEDM$RC_CHECKPNOTE_DM"); } }
                    public static string CustomerPNoteEDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.CustomerPNoteEDM$RC_CHECKPNOTE_DM"); } }
                    public static string CompanyPNoteEDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.CompanyPNoteEDM$RC_CHECKPNOTE_DM"); } }

                    /// <summary>
                    /// Check PromissoryNotes for Bordro TradeDM
                    /// </summary>
                    public static string UIBordroMasBcekIssuedDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.UIBordroMasBcekIssuedDM$RC_CHECKPNOTE_DM"); } }
                    /// <summary>
                    /// Only Issued variants are declared for Bcek and Bsen here, while the Mcek and
                    /// Msen set above covers both Received and Issued.
                    /// </summary>
                    public static string UIBordroMasBsenIssuedDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.UIBordroMasBsenIssuedDM$RC_CHECKPNOTE_DM"); } }

                    /// <summary>
                    /// Receipt Manipulation for TradeDM
                    /// </summary>
                    public static string SlipMasCusCheckReceivedEDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.SlipMasCusCheckReceivedEDM$RC_CHECKPNOTE_DM"); } }

                    /// <summary>
                    /// Customer slips come in Received and Issued forms for both check and note,
                    /// while the company slips below are declared only as Issued.
                    /// </summary>
                    public static string SlipMasCusCheckIssuedEDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.SlipMasCusCheckIssuedEDM$RC_CHECKPNOTE_DM"); } }
                    public static string SlipMasCusPNoteReceivedEDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.SlipMasCusPNoteReceivedEDM$RC_CHECKPNOTE_DM"); } }

                    public static string SlipMasCusPNoteIssuedEDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.SlipMasCusPNoteIssuedEDM$RC_CHECKPNOTE_DM"); } }

                    public static string SlipMasCompCheckIssuedEDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.SlipMasCompCheckIssuedEDM$RC_CHECKPNOTE_DM"); } }

                    public static string SlipMasCompPNoteIssuedEDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.SlipMasCompPNoteIssuedEDM$RC_CHECKPNOTE_DM"); } }

                    /// <summary>
                    /// Validations for Check and PNote
                    /// </summary>

                    /// <summary>
                    /// Validations for TradeDM
                    /// </summary>
                    public static string CustCheckIssuedValidationDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.CusCheckIssuedValidationDM$RC_CHECKPNOTE_DM"); } }
                    /// <summary>
                    /// CustCheckIssuedValidationDM above requests the key
                    /// CusCheckIssuedValidationDM, and this property works the same way: the
                    /// property name says Cust while its key says Cus.
                    /// </summary>
                    public static string CustPNoteIssuedValidationDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.CusPNoteIssuedValidationDM$RC_CHECKPNOTE_DM"); } }
                    /// <summary>
                    /// Here the Comp spelling is the same in the property name and in the key.
                    /// </summary>
                    public static string CompCheckIssuedValidationDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.CompCheckIssuedValidationDM$RC_CHECKPNOTE_DM"); } }

                    /// <summary>
                    /// The key shortens Comp to Com (ComPNoteIssuedValidationDM), while the
                    /// property keeps the name CompPNoteIssuedValidationDM.
                    /// </summary>
                    public static string CompPNoteIssuedValidationDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.ComPNoteIssuedValidationDM$RC_CHECKPNOTE_DM"); } }


                    /// <summary>
                    /// Par cases in Documents for Cash TradeDM
                    /// </summary>
                    public static string CompCheckParDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.BCekParDM$RC_CHECKPNOTE_DM"); } }

                    /// <summary>
                    /// The par keys use the B and M letters instead of Comp and Cust:
                    /// CompCheckParDM above requests BCekParDM, and this CustCheckParDM requests
                    /// MCekParDM.
                    /// </summary>
                    public static string CustCheckParDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.MCekParDM$RC_CHECKPNOTE_DM"); } }

                    /// <summary>
                    /// Following the same mapping, the company promissory-note par property
                    /// requests BSenParDM.
                    /// </summary>
                    public static string CompPNotesParDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.BSenParDM$RC_CHECKPNOTE_DM"); } }

                    /// <summary>
                    /// The customer one requests MSenParDM; the property name says PNotes in the
                    /// plural while the key says Sen.
                    /// </summary>
                    public static string CustPNotesParDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.MSenParDM$RC_CHECKPNOTE_DM"); } }

                    /// <summary>
                    /// Check PromissoryNotes No
                    /// </summary>
                    public static string MCekNoDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.MCekNoDM$RC_CHECKPNOTE_DM"); } }

                    /// <summary>
                    /// The number keys keep the B and M letters in the property names as well, so
                    /// each property name equals its item name.
                    /// </summary>
                    public static string BCekNoDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.BCekNoDM$RC_CHECKPNOTE_DM"); } }

                    public static string MSenNoDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.MSenNoDM$RC_CHECKPNOTE_DM"); } }

                    public static string BSenNoDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.BSenNoDM$RC_CHECKPNOTE_DM"); } }

                    /// <summary>
                    /// Operation for BouncedCheck and ProtestPromissoryNote
                    /// </summary>
                    public static string BouncedCheckFromSupplierDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.BouncedCheckFromSupplierDM$RC_CHECKPNOTE_DM"); } }
                    /// <summary>
                    /// Bounced checks and protested notes each come from a supplier or a bank,
                    /// which gives four operation keys followed by one validation key for each of
                    /// these combinations.
                    /// </summary>
                    public static string BouncedCheckFromBankDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.BouncedCheckFromBankDM$RC_CHECKPNOTE_DM"); } }
                    public static string ProtestedPNoteFromSupplierDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.ProtestedPNoteFromSupplierDM$RC_CHECKPNOTE_DM"); } }
                    public static string ProtestedPNoteFromBankDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.ProtestedPNoteFromBankDM$RC_CHECKPNOTE_DM"); } }
                    /// <summary>
                    /// The validation keys put the source first (Bank, Supplier), where the
                    /// operation keys above put it last (FromBank, FromSupplier).
                    /// </summary>
                    public static string BankBouncedCheckValidationDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.BankBouncedCheckValidationDM$RC_CHECKPNOTE_DM"); } }
                    public static string SupplierBouncedCheckValidationDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.SupplierBouncedCheckValidationDM$RC_CHECKPNOTE_DM"); } }
                    public static string BankProtestedPNoteValidationDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.BankProtestedPNoteValidationDM$RC_CHECKPNOTE_DM"); } }
                    public static string SupplierProtestedPNoteValidationDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.SupplierProtestedPNoteValidationDM$RC_CHECKPNOTE_DM"); } }

                    /// <summary>
                    /// Operations for CPayPN
                    /// </summary>
                    public static string CompanyCheckPaymentValidationDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.CompanyCheckPaymentValidationDM$RC_CHECKPNOTE_DM"); } }
                    /// <summary>
                    /// The payment validations cover only company checks and notes, and no customer
                    /// counterparts are declared here.
                    /// </summary>
                    public static string CompanyPNotePaymentValidationDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.CompanyPNotePaymentValidationDM$RC_CHECKPNOTE_DM"); } }
                    /// <summary>
                    /// IBANValidationDM uses the same RC_CHECKPNOTE_DM suffix as its neighbours
                    /// and, like every property here, is read-only.
                    /// </summary>
                    public static string IBANValidationDM { get { return GetString("$NDM.Core.CheckPromissoryNotes.IBANValidationDM$RC_CHECKPNOTE_DM"); } }
                }
            }
        }
    }
}
