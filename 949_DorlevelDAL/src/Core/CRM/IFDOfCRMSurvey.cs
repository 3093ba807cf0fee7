/*
 * Filter input for surveys, layered on TSInputFilterData. It holds lower and upper string bounds
 * for survey code, survey group code and project code, each stored under a key named like its
 * property.
 */
using System;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.CRM
{
    [Serializable]
    public class IFDOfCRMSurvey : TSInputFilterData
    {
        /// <summary>
        /// Each criterion is a pair of bounds set independently; nothing here checks that either
        /// bound is set or that the lower one sorts before the upper one.
        /// </summary>
        public String SurveyCodeLowerBound
        {
            get { return GetValue<string>("SurveyCodeLowerBound"); }
            set { SetValue<string>("SurveyCodeLowerBound", value); }
        }
        public String SurveyCodeUpperBound
        {
            get { return GetValue<string>("SurveyCodeUpperBound"); }
            set { SetValue<string>("SurveyCodeUpperBound", value); }
        }
        public String SurveyGroupCodeLowerBound
        {
            get { return GetValue<string>("SurveyGroupCodeLowerBound"); }
            set { SetValue<string>("SurveyGroupCodeLowerBound", value); }
        }
        public String SurveyGroupCodeUpperBound
        {
            get { return GetValue<string>("SurveyGroupCodeUpperBound"); }
            set { SetValue<string>("SurveyGroupCodeUpperBound", value); }
        }
        /// <summary>
        /// The project bounds follow the same pattern, so a rename must keep the property name and
        /// its key string aligned.
        /// </summary>
        public String ProjectCodeLowerBound
        {
            get { return GetValue<string>("ProjectCodeLowerBound"); }
            set { SetValue<string>("ProjectCodeLowerBound", value); }
        }
        public String ProjectCodeUpperBound
        {
            get { return GetValue<string>("ProjectCodeUpperBound"); }
            set { SetValue<string>("ProjectCodeUpperBound", value); }
        }
    }
}
