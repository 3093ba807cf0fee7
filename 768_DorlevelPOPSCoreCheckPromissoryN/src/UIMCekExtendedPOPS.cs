/*
 * Configures the full check screen on the extended entry set, bound to UIMCekExtendedDAL. After
 * inherited initialization, it relabels existing entries and attaches catalog code IDs from the
 * CUSCHECK constants to the note number and both slip-number entries. It then adds three
 * NECOPOPImgButtonAction entries. Each button is registered under the same string it uses as its
 * DataColumnName.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class UIMCekExtendedPOPS : UICekSenExtendedPOPS
    {
        #region UIMCekExtendedPOPS
        public UIMCekExtendedPOPS()
            : base(typeof(UIMCekExtendedDAL))
        { 
        }
        #endregion

        #region DoInit
        protected override void DoInit()
        {
            base.DoInit();

            #region CheckPromissoryNoteNumber
            NECOPOPForDAL popCheckPromissoryNoteNumber = this["CheckPromissoryNoteNumber"] as NECOPOPForDAL;
            popCheckPromissoryNoteNumber.LanguageResource = new LanguageResource(9, 632);
            // CheckPromissoryNoteNumber gets both a new label and a CodeID; it is the only entry
            // here that receives both.
            popCheckPromissoryNoteNumber.CodeID = Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSCHECK_ISSUED_CODE;
            #endregion

            #region ReceivedSlipNo
            NECOPOPForDAL popReceivedSlipNo = this["ReceivedSlipNo"] as NECOPOPForDAL;
            // ReceivedSlipNo and IssuedSlipNo receive only a CodeID and keep whatever label they
            // already had. Both keys must already exist as NECOPOPForDAL.
            popReceivedSlipNo.CodeID = Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSCHECK_RECEIVEDSLIP_CODE;
            #endregion

            #region IssuedSlipNo
            NECOPOPForDAL popIssuedSlipNo = this["IssuedSlipNo"] as NECOPOPForDAL;
            popIssuedSlipNo.CodeID = Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSCHECK_ISSUEDSLIP_CODE;
            #endregion

            #region BranchOfCheck
            NECOPOPForDAL popBranchOfCheck = this["BranchOfCheck"] as NECOPOPForDAL;
            popBranchOfCheck.LanguageResource = new LanguageResource(9, 1244);
            #endregion

            #region ArrangedAt
            NECOPOPForDAL popArrangedAt = this["ArrangedAt"] as NECOPOPForDAL;
            popArrangedAt.LanguageResource = new LanguageResource(9, 539);
            #endregion

            #region BouncedCheck
            // The buttons are new entries, not lookups. Each key must match its DataColumnName, as
            // it does in all three blocks.
            NECOPOPImgButtonAction popCheckBounced = new NECOPOPImgButtonAction();
            popCheckBounced.LanguageResource = new LanguageResource(9, 1319);
            popCheckBounced.DataColumnName = "BouncedCheck";
            this.Add("BouncedCheck", popCheckBounced);
            #endregion

            #region ReturnCheck
            NECOPOPImgButtonAction popCheckReturned = new NECOPOPImgButtonAction();
            popCheckReturned.LanguageResource = new LanguageResource(9, 1332);
            popCheckReturned.DataColumnName = "ReturnCheck";
            this.Add("ReturnCheck", popCheckReturned);
            #endregion

            #region CollectedCheckStatement
            NECOPOPImgButtonAction popCollectedCheckStatement = new NECOPOPImgButtonAction();
            // CollectedCheckStatement is the only entry in this class whose resource pair starts
            // with 11.
            popCollectedCheckStatement.LanguageResource = new LanguageResource(11, 111);
            popCollectedCheckStatement.DataColumnName = "CollectedCheckStatement";
            this.Add("CollectedCheckStatement", popCollectedCheckStatement);
            #endregion
        }
        #endregion
    }
}
