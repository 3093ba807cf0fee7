/*
 * Declares the value sets for customer and company checks and promissory notes: document kind,
 * check state, list sort order and print mode. All are serializable data contracts that serialize
 * by member name.
 */
using System;
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    #region Check Types
    [Serializable]
    [DataContract]
    public enum CPNTypes
    {
        /// <summary>
        /// Kinds are powers of two (1, 2, 4, 8), so each takes its own bit. OR-ing them gives a
        /// number no member names: CustomerCheck | CustomerPromisoryNotes = 5. No member is 0.
        /// </summary>
        [EnumMember]
        CustomerCheck = 1, 
        [EnumMember]
        CompanyCheck = 2, 
        [EnumMember]
        CustomerPromisoryNotes = 4, 
        [EnumMember]
        CompanyPromisoryNotes = 8
    }
    #endregion

    #region CheckState

    [Serializable]
    [DataContract]
    public enum CheckState
    {
        [EnumMember]
        Pending,
        [EnumMember]
        Paid,
        [EnumMember]
        Bounced,
        [EnumMember]
        Return,
        [EnumMember]
        All
    }
    
    #endregion


    #region OrderType

    [Serializable]
    [DataContract]
    public enum OrderType
    {
        [EnumMember]
        CPNNumber,
        [EnumMember]
        DueDate,
        [EnumMember]
        None,
        [EnumMember]
        ClientCode
    }
    #endregion

    #region PrintingType

    [Serializable]
    [DataContract]
    public enum PrintingType
    {
        [EnumMember]
        TestPrint,
        [EnumMember]
        ActualPrint
    }
    #endregion
}
