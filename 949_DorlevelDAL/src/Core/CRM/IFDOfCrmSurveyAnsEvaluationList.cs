/*
 * Holds two string filter values in the TSInputFilterData store, under the keys SurveyCode and
 * SurveySubject, which match the property names; unlike the batch-assign filter, this class is
 * marked Serializable.
 */
namespace Dorlevel.DAL.Core.CRM
{
    using Dorlevel.DAL.Core.Common;
    using System;

    [Serializable]
    public class IFDOfCrmSurveyAnsEvaluationList : TSInputFilterData
    {
        public string SurveyCode
        {
            get { return GetValue<string>("SurveyCode"); }
            set { SetValue<string>("SurveyCode", value); }
        }

        public string SurveySubject
        {
            get { return GetValue<string>("SurveySubject"); }
            set { SetValue<string>("SurveySubject", value); }
        }
    }
}
