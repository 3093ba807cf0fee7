/*
 * Filter UI for the survey content list, which gives CRMFilterUI its business object type name and
 * caption.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Catalog;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    /// <summary>
    /// Unlike the answer list, this POPS type is not generic; the filter interface is passed only
    /// to CRMFilterUI.
    /// </summary>
    public class CRMSurveyContentListUI : CRMFilterUI<CRMSurveyContentListPOPS, IFDOfCRMSurveyContentList>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.IDM.Core.CRM.CRM_SURVEY_CONTENT_LIST;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(42, 1211);
            }
        }
    }
}
