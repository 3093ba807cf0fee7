/*
 * The TS filter page base sets the package type to TEMELSET and supplies translated captions for
 * the first two custom tabs. DoAddManualLanguageResource registers two code resources in a
 * language group named "tsfilter". After the bag is ready, DoAfterLanguageBagReady writes their
 * translations into TabCaptions slots 0 and 1. Each step calls its base first, so inherited
 * resources and captions are in place before these are added.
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
    public abstract class TsFilterWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData, gtDALPOPS>
        : FilterWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData, gtDALPOPS>
        where gtTSFilterUI : TSFilterUI<gtTSFilterPOPS, gtTSFilterInputData>
        where gtTSFilterPOPS : TSFilterPOPS<gtTSFilterInputData>
        where gtTSFilterInputData : TSInputFilterData
        where gtDALPOPS : NECOPOPS
    {
        #region Var

        //Dil Grubu
        private const String LANG_BAG_GRP_ID = "tsfilter"; //DON'T CHANGE THIS

        /// <summary>
        /// The two resources are keyed "custom1" and "custom2" in the group, and their translations
        /// fill tab captions 0 and 1 respectively.
        /// </summary>
        readonly private LanguageResource lr_Custom1 = new LanguageResource(4, 992);
        readonly private LanguageResource lr_Custom2 = new LanguageResource(4, 1083);

        #endregion

        #region Constructors

        protected TsFilterWPage() : base() { }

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

            // TsReportWPage uses the same "tsfilter" group id and resource keys, so filter and
            // report pages share one set of tab translations.
            LangGrp grp = langBag.AddGroup(LANG_BAG_GRP_ID);

            grp.AddCodeRes("custom1", lr_Custom1);
            grp.AddCodeRes("custom2", lr_Custom2);
        }

        protected override void DoAfterLanguageBagReady()
        {
            base.DoAfterLanguageBagReady();
            // These captions are written only after the bag is ready, so reading TabCaptions
            // earlier in the page cycle gives null in these slots.
            TabCaptions[0] = LanguageBagExtender.GetCaption(lr_Custom1);
            TabCaptions[1] = LanguageBagExtender.GetCaption(lr_Custom2);
        }
    }
}
