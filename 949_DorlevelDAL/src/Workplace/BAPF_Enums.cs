/*
 * Declares value sets for an approval flow: request state, operation kind, who receives an overdue
 * item, and when e-mail is sent. All are data contracts serialized by member name and numbered
 * from 0.
 */
using System;
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Workplace
{
    #region NWPState
    [Serializable]
    [DataContract]
    public enum NWPState
    {
        /// <summary>
        /// Waiting is 0, so a new or unset state reads as Waiting.
        /// </summary>
        [EnumMember]
        Waiting,
        [EnumMember]
        Accepted,
        [EnumMember]
        Rejected,
        [EnumMember]
        TimedOut,
        [EnumMember]
        Forwarded
    }
    #endregion

    #region OperationTypes
    [Serializable]
    [DataContract]
    public enum NWPOperation
    {
        /// <summary>
        /// Insert is 0 and the default; All is last at 5.
        /// </summary>
        [EnumMember]
        Insert,
        [EnumMember]
        Update,
        [EnumMember]
        Delete,
        [EnumMember]
        Execute,
        [EnumMember]
        Report,
        [EnumMember]
        All
    }
    #endregion

    #region OverdueType
    [DataContract]
    public enum OverdueType
    {
        [EnumMember]
        NextUser,
        [EnumMember]
        Manager
    }
    #endregion

        [Serializable]
        [DataContract]
        public enum EMailSendingOptions
        {
            [EnumMember]
            OnEachApproval,
            [EnumMember]
            OnLastUserApproval
        }

}
