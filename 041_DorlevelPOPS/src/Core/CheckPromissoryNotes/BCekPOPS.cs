/*
 * Adjusts the inherited CekSenPOPS field set for BCekDAL without adding entries: two entries get
 * new language resources, and six get a POPCustomRender(false) render entry.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using NecLangRes = Dorlevel.Core.LanguageResource;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class BCekPOPS : CekSenPOPS
    {
        public BCekPOPS()
            : base(typeof(BCekDAL))
        {
        }

        protected override void DoInit()
        {
            // base.DoInit must run first so the keyed entries below exist. Each one is cast to
            // NECOPOPForDAL, so an entry of another type under these keys would fail the cast.
            // RenderList.Add appends, which leaves any render data already on those entries in
            // place.
            base.DoInit();

            ((NECOPOPForDAL)this["CheckPromissoryNoteNumber"]).LanguageResource = new NecLangRes(10, 632);

            ((NECOPOPForDAL)this["ArrangedAt"]).LanguageResource = new NecLangRes(10, 539);

            ((NECOPOPForDAL)this["ReceivedDate"]).RenderList.Add(new POPRenderData(new POPCustomRender(false)));

            ((NECOPOPForDAL)this["ActualDeb"]).RenderList.Add(new POPRenderData(new POPCustomRender(false)));

            ((NECOPOPForDAL)this["BranchOfCheck"]).RenderList.Add(new POPRenderData(new POPCustomRender(false)));

            ((NECOPOPForDAL)this["ActualEndorser"]).RenderList.Add(new POPRenderData(new POPCustomRender(false)));

            ((NECOPOPForDAL)this["CityOfCheck"]).RenderList.Add(new POPRenderData(new POPCustomRender(false)));

            ((NECOPOPForDAL)this["ProvinceOfCheck"]).RenderList.Add(new POPRenderData(new POPCustomRender(false)));
        }
    }
}
