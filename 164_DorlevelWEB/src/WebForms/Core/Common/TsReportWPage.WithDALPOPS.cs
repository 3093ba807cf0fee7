/*
 * The TS report page base repeats the TS filter page's language handling on top of ReportWPage. It
 * uses the TEMELSET package type and registers "custom1" and "custom2" code resources in the
 * "tsfilter" group. Once the bag is ready, it writes their translations into tab captions 0 and 1.
 * Each override calls its base first, so the report info texts and inherited captions are prepared
 * before these steps run.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;

using Dorlevel.WEB.UI;
using Dorlevel.POPS.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.Core;
using Dorlevel.IDM;
using Dorlevel.Database.DAL;
using Dorlevel.Core.UI;
using Dorlevel.WEB.WebForms.Common;
using Dorlevel.UIService.Core.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Packages;

namespace Dorlevel.WEB.WebForms.Core.Common
{
    public abstract class TsReportWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData, gtDALPOPS>
        : ReportWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData, gtDALPOPS>
        where gtTSFilterUI : TSFilterUI<gtTSFilterPOPS, gtTSFilterInputData>
        where gtTSFilterPOPS : TSFilterPOPS<gtTSFilterInputData>
        where gtTSFilterInputData : TSInputFilterData
        where gtDALPOPS : NECOPOPS
    {
        #region Var

        //Dil Grubu
        private const String LANG_BAG_GRP_ID = "tsfilter"; //DON'T CHANGE THIS

        /// <summary>
        /// The same resource identifiers as TsFilterWPage are used, so report and filter pages show
        /// identical captions on their first two tabs.
        /// </summary>
        readonly private LanguageResource lr_Custom1 = new LanguageResource(4, 992);
        readonly private LanguageResource lr_Custom2 = new LanguageResource(4, 1083);

        #endregion

        #region Constructors

        protected TsReportWPage() : base() { }

        #endregion

        #region Properties
        protected override PackageType GetPackageType()
        {
            return PackageType.TEMELSET;
        }
        #endregion

        protected override void DoAddManualLanguageResource()
        {
            base.DoAddManualLanguageResource();

            LanguageBagExtender langBag = LanguageBagExtender.PrepareNewBag(this);

            // A group with the shared "tsfilter" id is added to a freshly prepared bag, holding
            // the two tab resources under fixed code keys.
            LangGrp grp = langBag.AddGroup(LANG_BAG_GRP_ID);

            grp.AddCodeRes("custom1", lr_Custom1);
            grp.AddCodeRes("custom2", lr_Custom2);
        }

        protected override void DoAfterLanguageBagReady()
        {
            base.DoAfterLanguageBagReady();
            // base.DoAfterLanguageBagReady runs first and copies the report info texts into
            // ViewState; then slots 0 and 1 receive their translated tab captions.
            TabCaptions[0] = LanguageBagExtender.GetCaption(lr_Custom1);
            TabCaptions[1] = LanguageBagExtender.GetCaption(lr_Custom2);
        }
    }
}
