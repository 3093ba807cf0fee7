/*
 * Adds a status range to the survey filter, stored as two chars and also exposed as XStatus
 * through DBXStatus conversions.
 */
using System;
namespace Dorlevel.DAL.Core.CRM
{
    [Serializable]
    public class IFDOfCRMSurveyList : IFDOfCRMSurvey
    {
        public Char SurveyStatusLowerBoundAsChar
        {
            get { return GetValue<Char>("SurveyStatusLowerBoundAsChar"); }
            set { SetValue<Char>("SurveyStatusLowerBoundAsChar", value); }
        }
        public Char SurveyStatusUpperBoundAsChar
        {
            get { return GetValue<Char>("SurveyStatusUpperBoundAsChar"); }
            set { SetValue<Char>("SurveyStatusUpperBoundAsChar", value); }
        }

        /// <summary>
        /// Only the chars are stored. The getter builds a new DBXStatus from the stored char on
        /// every read, and the setter stores the ObjectValue char of a DBXStatus built from the
        /// enum.
        /// </summary>
        public XStatus SurveyStatusLowerBound
        {
            get { return new DBXStatus(SurveyStatusLowerBoundAsChar).EnumValue; }
            set { this.SurveyStatusLowerBoundAsChar = new DBXStatus(value).ObjectValue; }
        }
        public XStatus SurveyStatusUpperBound
        {
            get { return new DBXStatus(SurveyStatusUpperBoundAsChar).EnumValue; }
            set { this.SurveyStatusUpperBoundAsChar = new DBXStatus(value).ObjectValue; }
        }
    }
}
