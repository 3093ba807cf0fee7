/*
 * Configures the full note screen on the extended entry set, bound to UIMSenExtendedDAL. It
 * mirrors UIMCekExtendedPOPS, with two differences: the code IDs come from the CUSPNOTE constants
 * and the resource pairs start with 7. After the same relabelling and CodeID steps, it adds two
 * action buttons instead of three.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class UIMSenExtendedPOPS : UICekSenExtendedPOPS
    {
        #region UIMSenExtendedPOPS
        public UIMSenExtendedPOPS()
            : base(typeof(UIMSenExtendedDAL))
        { 
        }
        #endregion

        #region DoInit
        protected override void DoInit()
        {
            base.DoInit();

            #region CheckPromissoryNoteNumber
            NECOPOPForDAL popCheckPromissoryNoteNumber = this["CheckPromissoryNoteNumber"] as NECOPOPForDAL;
            popCheckPromissoryNoteNumber.LanguageResource = new LanguageResource(7, 632);
            // The CUSPNOTE constants take the place of the CUSCHECK ones used by the check
            // counterpart.
            popCheckPromissoryNoteNumber.CodeID = Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSPNOTE_ISSUED_CODE;
            #endregion

            #region ReceivedSlipNo
            NECOPOPForDAL popReceivedSlipNo = this["ReceivedSlipNo"] as NECOPOPForDAL;
            // Only the CodeID changes for the two slip-number entries; their labels are left as
            // they were.
            popReceivedSlipNo.CodeID = Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSPNOTE_RECEIVEDSLIP_CODE;
            #endregion

            #region IssuedSlipNo
            NECOPOPForDAL popIssuedSlipNo = this["IssuedSlipNo"] as NECOPOPForDAL;
            popIssuedSlipNo.CodeID = Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSPNOTE_ISSUEDSLIP_CODE;
            #endregion

            #region BranchOfCheck
            NECOPOPForDAL popBranchOfCheck = this["BranchOfCheck"] as NECOPOPForDAL;
            popBranchOfCheck.LanguageResource = new LanguageResource(7, 1246);
            #endregion

            #region ArrangedAt
            NECOPOPForDAL popArrangedAt = this["ArrangedAt"] as NECOPOPForDAL;
            popArrangedAt.LanguageResource = new LanguageResource(7, 540);
            #endregion

            #region ProtestedPNote
            // There are two buttons here, compared with three in the check counterpart, and there
            // is no statement button. Each key again equals its DataColumnName.
            NECOPOPImgButtonAction popPNoteProtested = new NECOPOPImgButtonAction();
            popPNoteProtested.LanguageResource = new LanguageResource(7, 1311);
            popPNoteProtested.DataColumnName = "ProtestedPNote";
            this.Add("ProtestedPNote", popPNoteProtested);
            #endregion

            #region ReturnPNote
            NECOPOPImgButtonAction popPNoteReturned = new NECOPOPImgButtonAction();
            popPNoteReturned.LanguageResource = new LanguageResource(7, 1316);
            popPNoteReturned.DataColumnName = "ReturnPNote";
            this.Add("ReturnPNote", popPNoteReturned);
            #endregion
        }
        #endregion
    }
}
