/*
 * Filter list of survey answers that inherits the CRM settings with the common filter and common
 * order options turned off.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    /// <summary>
    /// The parameter set type is itself generic over the input data type, and that type must match
    /// the second argument to satisfy the TSFilterPOPS constraint.
    /// </summary>
    public class CRMXBasedSurveyAnsListUI : CRMFilterUI<CRMXBasedSurveyAnsListPOPS<IFDOfCRMXBasedSurveyAnsList>, IFDOfCRMXBasedSurveyAnsList>
    {
        #region Properties

        public override string BusinessObjectTypeName
        {
            get { return Catalogs.IDM.Core.CRM.CRM_USER_BASED_SURVEY_ANS_LIST; }
        }

        public override  LanguageResource Caption
        {
            get { return  new LanguageResource( 42, 0); }
        }

        #endregion  
    }
}
