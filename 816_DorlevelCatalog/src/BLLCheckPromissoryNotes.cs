namespace Dorlevel.Catalog
{
    public partial class Catalogs
    {
        public partial class BLL : FunctionCatalog
        {
            public partial class Core : PackageCatalog
            {
                /// <summary>
                /// Slip processors of the cheque and promissory-note slips, named by the slip screens'
                /// data sources (DALProcessorTypeName).
                /// </summary>
                public partial class CheckPromissoryNotes : ModuleCatalog
                {
                    /// <summary>
                    /// Each getter calls Catalogs.GetString on every read, and nothing is stored in
                    /// this class. A key is "$N", then the dotted name, then "$" and a tag. Every
                    /// key here uses the RC_CHECKPNOTE_DM tag.
                    /// </summary>
                    public static string SlipCompCheckIssuedProcessor { get { return Catalogs.GetString("$NBLL.Core.CheckPromissoryNotes.SlipCompCheckIssuedProcessor$RC_CHECKPNOTE_DM"); } }
                    public static string SlipCompPNoteIssuedProcessor { get { return Catalogs.GetString("$NBLL.Core.CheckPromissoryNotes.SlipCompPNoteIssuedProcessor$RC_CHECKPNOTE_DM"); } }
                    /// <summary>
                    /// Cus issued processors come in three kinds, Collection, Giro and Guarantee,
                    /// for both checks and notes. The Comp side has one issued processor for each.
                    /// </summary>
                    public static string SlipCusCheckIssuedCollectionProcessor { get { return Catalogs.GetString("$NBLL.Core.CheckPromissoryNotes.SlipCusCheckIssuedCollectionProcessor$RC_CHECKPNOTE_DM"); } }
                    public static string SlipCusCheckIssuedGiroProcessor { get { return Catalogs.GetString("$NBLL.Core.CheckPromissoryNotes.SlipCusCheckIssuedGiroProcessor$RC_CHECKPNOTE_DM"); } }
                    public static string SlipCusCheckIssuedGuaranteeProcessor { get { return Catalogs.GetString("$NBLL.Core.CheckPromissoryNotes.SlipCusCheckIssuedGuaranteeProcessor$RC_CHECKPNOTE_DM"); } }
                    public static string SlipCusCheckReceivedProcessor { get { return Catalogs.GetString("$NBLL.Core.CheckPromissoryNotes.SlipCusCheckReceivedProcessor$RC_CHECKPNOTE_DM"); } }
                    public static string SlipCusPNoteIssuedCollectionProcessor { get { return Catalogs.GetString("$NBLL.Core.CheckPromissoryNotes.SlipCusPNoteIssuedCollectionProcessor$RC_CHECKPNOTE_DM"); } }
                    public static string SlipCusPNoteIssuedGiroProcessor { get { return Catalogs.GetString("$NBLL.Core.CheckPromissoryNotes.SlipCusPNoteIssuedGiroProcessor$RC_CHECKPNOTE_DM"); } }
                    public static string SlipCusPNoteIssuedGuaranteeProcessor { get { return Catalogs.GetString("$NBLL.Core.CheckPromissoryNotes.SlipCusPNoteIssuedGuaranteeProcessor$RC_CHECKPNOTE_DM"); } }
                    public static string SlipCusPNoteReceivedProcessor { get { return Catalogs.GetString("$NBLL.Core.CheckPromissoryNotes.SlipCusPNoteReceivedProcessor$RC_CHECKPNOTE_DM"); } }
                    /// <summary>
                    /// These two upper-case names look up the keys SlipCompletionBLL and
                    /// SlipCancelBLL. Callers use the property name, while the lookup uses the key.
                    /// </summary>
                    public static string SLIP_COMPLETION_BLL { get { return Catalogs.GetString("$NBLL.Core.CheckPromissoryNotes.SlipCompletionBLL$RC_CHECKPNOTE_DM"); } }
                    public static string SLIP_CANCEL_BLL { get { return Catalogs.GetString("$NBLL.Core.CheckPromissoryNotes.SlipCancelBLL$RC_CHECKPNOTE_DM"); } }
                    public static string SlipBLL { get { return Catalogs.GetString("$NBLL.Core.CheckPromissoryNotes.SlipBLL$RC_CHECKPNOTE_DM"); } }
                }
            }
        }
    }
}
