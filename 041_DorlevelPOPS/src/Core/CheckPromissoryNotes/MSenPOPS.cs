/*
 * Adapts the CekSenPOPS field set for MSenDAL. After the base DoInit, it swaps the language
 * resources of two inherited entries. It then appends a POPCustomRender(false) render item to
 * SerialNo, IBANNo and BankAccountNo.
 */
using System.Web;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class MSenPOPS : CekSenPOPS
    {
        public MSenPOPS()
            : base(typeof(Dorlevel.DAL.Core.CheckPromissoryNotes.MSenDAL))
        { }
        protected override void DoInit()
        {
            base.DoInit();
            // These entries are created by CekSenPOPS, so base.DoInit() must run first. If an
            // entry is not a NECOPOPForDAL, the as cast yields null and the next assignment
            // throws.
            NECOPOPForDAL nECOPOPForDAL = this["CheckPromissoryNoteNumber"] as NECOPOPForDAL;
            nECOPOPForDAL.LanguageResource = new LanguageResource(7, 684);
            nECOPOPForDAL = this["BranchOfCheck"] as NECOPOPForDAL;
            nECOPOPForDAL.LanguageResource = new LanguageResource(7, 1246);

            // IBAN No ve BankAccount na JSCheck olsa da göstermiyoruz.
            nECOPOPForDAL = this["SerialNo"] as NECOPOPForDAL;
            nECOPOPForDAL.RenderList.Add(new POPRenderData(new POPCustomRender(false)));

            nECOPOPForDAL = this["IBANNo"] as NECOPOPForDAL;
            nECOPOPForDAL.RenderList.Add(new POPRenderData(new POPCustomRender(false)));

            nECOPOPForDAL = this["BankAccountNo"] as NECOPOPForDAL;
            nECOPOPForDAL.RenderList.Add(new POPRenderData(new POPCustomRender(false)));
        }
    }
}
