/*
 * Report page base for the Ts pages, mirroring TsFilterWPage on top of ReportWPage. It reports
 * package type TEMELSET, and registers custom1 and custom2 in the "tsfilter" group of a new
 * language bag. base.DoAddManualLanguageResource runs first, so ReportWPage's four message texts
 * are prepared before these. When the bag is ready, the inherited ViewState texts are set first,
 * and then the two captions fill TabCaptions slots 0 and 1, leaving slots 2 to 4 untouched.
 */
using Dorlevel.UIService.Core.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.WEB.WebForms.Common;
using Dorlevel.Core;

namespace Dorlevel.WEB.WebForms.Core.Common
{
    #region Internal class TsReportWPage
    public abstract class TsReportWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData> : ReportWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData>
        where gtTSFilterUI : TSFilterUI<gtTSFilterPOPS, gtTSFilterInputData>
        where gtTSFilterPOPS : TSFilterPOPS<gtTSFilterInputData>
        where gtTSFilterInputData : TSInputFilterData
    {
        private const string LANG_BAG_GRP_ID = "tsfilter";

        private readonly LanguageResource
            lr_Custom1 = new LanguageResource(4, 992),
            lr_Custom2 = new LanguageResource(4, 1083);


        protected override Packages.PackageType GetPackageType()
        {
            return Packages.PackageType.TEMELSET;
        }

        protected override void DoAddManualLanguageResource()
        {
            base.DoAddManualLanguageResource();
            WEB.UI.LanguageBagExtender langBag = WEB.UI.LanguageBagExtender.PrepareNewBag(this);
            WEB.UI.LangGrp langGrp = langBag.AddGroup(LANG_BAG_GRP_ID);
            langGrp.AddCodeRes("custom1", lr_Custom1);
            langGrp.AddCodeRes("custom2", lr_Custom2);
        }

        protected override void DoAfterLanguageBagReady()
        {
            base.DoAfterLanguageBagReady();
            TabCaptions[0] = WEB.UI.LanguageBagExtender.GetCaption(lr_Custom1);
            TabCaptions[1] = WEB.UI.LanguageBagExtender.GetCaption(lr_Custom2);

        }
    }
    #endregion
}
