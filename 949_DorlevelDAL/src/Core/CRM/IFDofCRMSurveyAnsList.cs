/*
 * Defines the char encoding for ParticipationType and the parameter objects for CRM survey answer
 * lists and customer representative complaint lists. Each parameter is held in the base class
 * under a string key equal to its property name, and typed lower and upper bound pairs describe
 * ranges. The participation enum property stores nothing itself; it converts through
 * DBParticipationType to the char kept under ParticipationTypeAsChar.
 */
using System;

namespace Dorlevel.DAL.Core.CRM
{
    public class DBParticipationType : Dorlevel.DAL.Common.DBEnum<ParticipationType, char>
    {
        private const char ACCOUNT_TRK_CHAR = 'M';
        private const char INTERNALUSER_TRK_CHAR = 'K';

        public DBParticipationType()
            : base()
        { }
        public DBParticipationType(char value)
            : base(value)
        { }
        public DBParticipationType(ParticipationType value)
            : base(value)
        { }
        public static implicit operator DBParticipationType(char value)
        {
            return new DBParticipationType(value);
        }
        /// <summary>
        /// InternalUser maps to 'K', and every other value, including any value added to the enum
        /// later, falls through to 'M'. The returned char becomes a DBParticipationType through the
        /// char conversion above.
        /// </summary>
        public static implicit operator DBParticipationType(ParticipationType value)
        {
            switch (value)
            {
                case ParticipationType.InternalUser: return INTERNALUSER_TRK_CHAR;
            }
            return ACCOUNT_TRK_CHAR;
        }
        public static explicit operator ParticipationType(DBParticipationType value)
        {
            return value.EnumValue;
        }
        /// <summary>
        /// Lists both chars the conversion can produce. A char added to the switch must be added
        /// here too.
        /// </summary>
        protected override System.Collections.Generic.IEnumerable<char> GetEnumValues()
        {
            yield return ACCOUNT_TRK_CHAR;
            yield return INTERNALUSER_TRK_CHAR;
        }
    }

    [Serializable]
    public class IFDOfCRMSurveyAnsList : IFDOfCRMSurvey
    {
        /// <summary>
        /// Raw storage for ParticipationType; setting either property updates the same key.
        /// </summary>
        public char ParticipationTypeAsChar
        {
            get { return GetValue<char>("ParticipationTypeAsChar"); }
            set { SetValue<char>("ParticipationTypeAsChar", value); }
        }
        public ParticipationType ParticipationType
        {
            // Each access builds a new DBParticipationType, so the enum is recomputed from the
            // stored char on every read.
            get { return new DBParticipationType(this.ParticipationTypeAsChar).EnumValue; }
            set { this.ParticipationTypeAsChar = new DBParticipationType(value).ObjectValue; }
        }
        public bool PrintCustomerUserDefinedFields
        {
            get { return GetValue<bool>("PrintCustomerUserDefinedFields"); }
            set { SetValue<bool>("PrintCustomerUserDefinedFields", value); }
        }
    }

    [Serializable]
    public class IFDOfCRMXBasedSurveyAnsList : IFDOfCRMSurveyAnsList
    {
        /// <summary>
        /// Bounds come in pairs under their own keys, and nothing here checks that a lower bound is
        /// not above its upper bound.
        /// </summary>
        public string SurveySubjectLowerBound
        {
            get { return GetValue<string>("SurveySubjectLowerBound"); }
            set { SetValue<string>("SurveySubjectLowerBound", value); }
        }
        public string SurveySubjectUpperBound
        {
            get { return GetValue<string>("SurveySubjectUpperBound"); }
            set { SetValue<string>("SurveySubjectUpperBound", value); }
        }
        /// <summary>
        /// The getter and setter must use the same key string. A typo in either one splits this
        /// property into two stored values.
        /// </summary>
        public DateTime DateLowerBound
        {
            get { return GetValue<DateTime>("DateLowerBound"); }
            set { SetValue<DateTime>("DateLowerBound", value); }
        }
        public DateTime DateUpperBound
        {
            get { return GetValue<DateTime>("DateUpperBound"); }
            set { SetValue<DateTime>("DateUpperBound", value); }
        }
        public string ContentGroupCodeLowerBound
        {
            get { return GetValue<string>("ContentGroupCodeLowerBound"); }
            set { SetValue<string>("ContentGroupCodeLowerBound", value); }
        }
        public string ContentGroupCodeUpperBound
        {
            get { return GetValue<string>("ContentGroupCodeUpperBound"); }
            set { SetValue<string>("ContentGroupCodeUpperBound", value); }
        }
    }

    /// <summary>
    /// Extends the complaint parameters with four bound pairs: closing date, representative name,
    /// delegation date and delegation status code.
    /// </summary>
    [Serializable]
    public class IFDOfCRMCustRepresentComplaintList : IFDOfCRMComplaint
    {
        public DateTime DateToBeClosedLowerBound
        {
            get { return GetValue<DateTime>("DateToBeClosedLowerBound"); }
            set { SetValue<DateTime>("DateToBeClosedLowerBound", value); }
        }
        public DateTime DateToBeClosedUpperBound
        {
            get { return GetValue<DateTime>("DateToBeClosedUpperBound"); }
            set { SetValue<DateTime>("DateToBeClosedUpperBound", value); }
        }
        public string CustRepresentNameLowerBound
        {
            get { return GetValue<string>("CustRepresentNameLowerBound"); }
            set { SetValue<string>("CustRepresentNameLowerBound", value); }
        }
        public string CustRepresentNameUpperBound
        {
            get { return GetValue<string>("CustRepresentNameUpperBound"); }
            set { SetValue<string>("CustRepresentNameUpperBound", value); }
        }
        public DateTime DelegationDateLowerBound
        {
            get { return GetValue<DateTime>("DelegationDateLowerBound"); }
            set { SetValue<DateTime>("DelegationDateLowerBound", value); }
        }
        public DateTime DelegationDateUpperBound
        {
            get { return GetValue<DateTime>("DelegationDateUpperBound"); }
            set { SetValue<DateTime>("DelegationDateUpperBound", value); }
        }
        public string DelegationStatusCodeLowerBound
        {
            get { return GetValue<string>("DelegationStatusCodeLowerBound"); }
            set { SetValue<string>("DelegationStatusCodeLowerBound", value); }
        }
        public string DelegationStatusCodeUpperBound
        {
            get { return GetValue<string>("DelegationStatusCodeUpperBound"); }
            set { SetValue<string>("DelegationStatusCodeUpperBound", value); }
        }
    }
}
