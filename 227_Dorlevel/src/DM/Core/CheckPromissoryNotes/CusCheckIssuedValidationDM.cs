/*
 * Runs the slip-membership check against MCekDAL items on Issued slips of the CustomerCheck
 * module, so the join uses SC_VERB_NO.
 */
namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    using Dorlevel.DAL.Common;
    using Dorlevel.DAL.Core.B2B.Reports;
    using Dorlevel.DAL.Core.CheckPromissoryNotes;

    public class CusCheckIssuedValidationDM : CheckPNoteValidationDM<MCekDAL>
    {
        protected override SlipType DMSlipType
        {
            get { return SlipType.Issued; }
        }

        protected override ModuleType DMModuleType
        {
            get { return ModuleType.CustomerCheck; }
        }
    }
}
