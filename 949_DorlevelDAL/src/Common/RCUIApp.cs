namespace Dorlevel.DAL.Common
{
    using System;
    using System.Runtime.Serialization;
    using System.Runtime.InteropServices;
    using Dorlevel.Core;
    using Dorlevel.Database.DAL;
    using Dorlevel.Database.SQLQuery;
    using Dorlevel.DAL.Common.Attachment;
    using Dorlevel.Database;
    using Dorlevel.Packages;
    using Dorlevel.DAL.Common.RCP;
    #region enums

    /// <summary>
    /// <para>
    /// <b>LoginResult</b><br/>
    /// With constant value of <c>LoginResult</c> results operation after login operation; 
    /// successfull login is <c>LoginResult.OK</c>.
    /// <br/><br/>
    /// <b>SOURCE</b>: <c>/DAL/RCUIAppLayer.cs</c><br/>
    /// <b>PACKAGE</b>: Dorlevel.DAL.Common
    /// </para>
    /// </summary>
    [DataContractAttribute]
    [Guid("BB5BD429-9DFF-3FFA-A5BE-218ED5EA367D")]
    public enum LoginResult
    {
        // MARK: Difference in values causes confusion with other datacontract for later versions.
        // Converts enum to int. When a new value is added increment all.

        /// <summary>
        /// OK = 0
        /// </summary>
        [EnumMember]
        OK,
        /// <summary>
        /// DBFailed = 1
        /// </summary>
        [EnumMember]
        DBFailed,
        /// <summary>
        /// InvalidUser = 2
        /// </summary>
        [EnumMember]
        InvalidUser,
        /// <summary>
        /// InvalidPassword = 3
        /// </summary>
        [EnumMember]
        InvalidPassword,
        /// <summary>
        /// LoginExpired
        /// </summary>
        [EnumMember]
        LoginExpire,
        /// <summary>
        /// Blocked
        /// </summary>
        [EnumMember]
        Blocked,
        /// <summary>
        /// Blocking
        /// </summary>
        [EnumMember]
        Blocking,
        /// <summary>
        /// ChangePassword
        /// </summary>
        [EnumMember]
        ChangePassword,
        /// <summary>
        /// NullPassword
        /// </summary>
        [EnumMember]
        NullPassword,
        /// <summary>
        /// BlockedofChangePassword
        /// </summary>
        [EnumMember]
        BlockedOfChangePassword,
        /// <summary>
        /// Invalid PIN code
        /// </summary>
        [EnumMember]
        InvalidPINCode,
        /// <summary>
        /// PINCodeRequired
        /// </summary>
        [EnumMember]
        PINCodeRequired
    }

    /// <summary>
    /// <para>
    /// <b>Status</b><br/>
    /// <c>Status</c> specifies process life cycle currently execution state.<br/>
    /// <br/>
    /// <b>SOURCE</b>: <c>/DAL/RCUIAppLayer.cs</c><br/>
    /// <b>PACKAGE</b>: Dorlevel.DAL.Common
    /// </para>
    /// </summary>
    [DataContractAttribute]
    public enum Status { 
        /// <summary>
        /// Initialized
        /// </summary>
        [EnumMember]
        Initialized, 
        /// <summary>
        /// Onworkplace
        /// </summary>
        [EnumMember]
        OnWorkplace, 
        /// <summary>
        /// Finalized
        /// </summary>
        [EnumMember]
        Finalized, 
        /// <summary>
        /// Timeout
        /// </summary>
        [EnumMember]
        Timeout, 
        /// <summary>
        /// Saved
        /// </summary>
        [EnumMember]
        Saved 
    }

    /// <summary>
    /// <para>
    /// <b>YesNo</b><br/>
    /// <c>YesNo</c> represents yes, no constants.<br/>
    /// <br/>
    /// <b>SOURCE</b>: <c>/DAL/RCUIAppLayer.cs</c><br/>
    /// <b>PACKAGE</b>: Dorlevel.DAL.Common
    /// </para>
    /// </summary>
    [DataContractAttribute]
    [Serializable]
    public enum YesNo 
    { 
        /// <summary>
        /// No
        /// </summary>
        [EnumMember]
        No, 
        /// <summary>
        /// Yes
        /// </summary>
        [EnumMember]
        Yes 
    }

    /// <summary>
    /// <para>
    /// <b>OpenClose</b><br/>
    /// Represents open or close.<br/>
    /// <br/>
    /// <b>SOURCE</b>: <c>/DAL/RCUIAppLayer.cs</c><br/>
    /// <b>PACKAGE</b>: Dorlevel.DAL.Common
    /// </para>
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public enum OpenClose
    {
        /// <summary>
        /// Open
        /// </summary>
        [EnumMember]
        Open,

        /// <summary>
        /// Close
        /// </summary>
        [EnumMember]
        Close,

        /// <summary>
        /// Represents no valid value. Neither open nor close.
        /// </summary>
        [EnumMember]
        None
    }

    /// <summary>
    /// <b>RCNtfSortByDate</b><br/>
    /// Represents notification sorting options according to date.<br/>
    /// <br/>
    /// <b>SOURCE</b>: <c>/DAL/RCUIAppLayer.cs</c><br/>
    /// <b>PACKAGE</b>: Dorlevel.DAL.Common
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public enum RCNtfSortByDate
    {
        /// <summary>
        /// None
        /// </summary>
        [EnumMember]
        None,

        /// <summary>
        /// Asc
        /// </summary>
        [EnumMember]
        Asc,

        /// <summary>
        /// Desc
        /// </summary>
        [EnumMember]
        Desc
    }

    /// <summary>
    /// <para>
    /// <b>RCMsgType</b><br/>
    /// <c>RCMsgType</c> represents which types of messages can be sent through system.customer tye is SMS.email or messages with html content.
    /// <br/><br/>
    /// <b>SOURCE</b>: <c>/DAL/RCUIAppLayer.cs</c><br/>
    /// <b>PACKAGE</b>: Dorlevel.DAL.Common
    /// </para>
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public enum RCMsgType
    {
        /// <summary>
        /// SMS message
        /// </summary>
        [EnumMember]
        rcmtSMS = 1,

        /// <summary>
        /// HTML message
        /// </summary>
        [EnumMember]
        rcmtHTML = 1 << 1,

        /// <summary>
        /// Email message
        /// </summary>
        [EnumMember]
        rcmtEMAIL = 1 << 2,
    }

    /// <summary>
    /// ReportStatus
    /// </summary>
    [DataContractAttribute]
    public enum ReportStatus
    {
        /// <summary>
        /// Incomplete
        /// </summary>
        [EnumMember]
        Incomplete,
        /// <summary>
        /// Complete
        /// </summary>
        [EnumMember]
        Complete
    }

    /// <summary>
    /// RCMsgCategory
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public enum RCMsgCategory
    {
        /// <summary>
        /// Green
        /// </summary>
        [EnumMember]
        mcGreen = 1, // 2^0

        /// <summary>
        /// Red
        /// </summary>
        [EnumMember]
        mcRed = 1 << 1,

        /// <summary>
        /// Yellow
        /// </summary>
        [EnumMember]
        mcYellow = 1 << 2,

        /// <summary>
        /// Blue
        /// </summary>
        [EnumMember]
        mcBlue = 1 << 3,

        /// <summary>
        /// Orange
        /// </summary>
        [EnumMember]
        mcOrange = 1 << 4,

        /// <summary>
        /// Purple
        /// </summary>
        [EnumMember]
        mcPurple = 1 << 5,

        /// <summary>
        /// Business
        /// </summary>
        [EnumMember]
        mcBusiness = 1 << 6,

        /// <summary>
        /// Must
        /// </summary>
        [EnumMember]
        mcMustAttend = 1 << 7,

        /// <summary>
        /// None
        /// </summary>
        [EnumMember]
        mcNone = 1 << 8,

        /// <summary>
        /// All
        /// </summary>
        [EnumMember]
        mcAll = 1 << 9
    }

    /// <summary>
    /// RCMsgStatus
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public enum RCMsgStatus
    { 

        /// <summary>
        /// Read
        /// </summary>
        [EnumMember]
        rcnsRead = 1,

        /// <summary>
        /// Unread
        /// </summary>
        [EnumMember]
        rcnsUnread = 1 << 1,

        /// <summary>
        /// Deleted
        /// </summary>
        [EnumMember]
        rcnsDeleted = 1 << 2,
    }

    /// <summary>
    /// RCMsgFlag
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public enum RCMsgFlag
    { 

        /// <summary>
        /// Complete
        /// </summary>
        [EnumMember]
        rcmfComplete = 0,

        /// <summary>
        /// Today
        /// </summary>
        [EnumMember]
        rcmfToday,

        /// <summary>
        /// Tomorrow
        /// </summary>
        [EnumMember]
        rcmfTomorrow,

        /// <summary>
        /// ThisWeek
        /// </summary>
        [EnumMember]
        rcmfThisWeek,

        /// <summary>
        /// NextWeek
        /// </summary>
        [EnumMember]
        rcmfNextWeek,

        /// <summary>
        /// NoDate
        /// </summary>
        [EnumMember]
        rcmfNoDate
    }

    /// <summary>
    /// RCNtfOprStatus
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public enum RCNtfOprStatus
    {
        /// <summary>
        /// OK
        /// </summary>
        [EnumMember]
        ntopOK,
        /// <summary>
        /// ERROR
        /// </summary>
        [EnumMember]
        ntopERROR 
    }

    /// <summary>
    /// PasswordChangeResult
    /// </summary>
    [DataContract]
    [Guid("1796EA11-4734-3EC6-BF7F-20812DD0FF78")]
    public enum PasswordChangeResult
    {
        /// <summary>
        /// Ok
        /// </summary>
        [EnumMember]
        OK = 0,

        /// <summary>
        /// OldPassword
        /// </summary>
        [EnumMember]
        OldPassword,

        /// <summary>
        /// PriorPassword
        /// </summary>
        [EnumMember]
        PriorPassword,

        /// <summary>
        /// MinimumLength
        /// </summary>
        [EnumMember]
        MinimumLength,

        /// <summary>
        /// WrongApprovalPassword
        /// </summary>
        [EnumMember]
        WrongApprovalPassword,

        /// <summary>
        /// WrongOldPassword
        /// </summary>
        [EnumMember]
        WrongOldPassword,

        /// <summary>
        /// BlankExists
        /// </summary>
        [EnumMember]
        BlankExists,

        /// <summary>
        /// NameExists
        /// </summary>
        [EnumMember]
        NameExists,

        /// <summary>
        /// SurNameExists
        /// </summary>
        [EnumMember]
        SurNameExists,

        /// <summary>
        /// UserNameExists
        /// </summary>
        [EnumMember]
        UserNameExists,

        /// <summary>
        /// Repeating
        /// </summary>
        [EnumMember]
        Repeating,

        /// <summary>
        /// BeginingSign
        /// </summary>
        [EnumMember]
        BeginingSign,

        /// <summary>
        /// RepeatingUser
        /// </summary>
        [EnumMember]
        RepeatingUser,

        /// <summary>
        /// NoUpperLowerCaseExists
        /// </summary>
        [EnumMember]
        NoUpperLowerCaseExists,

        /// <summary>
        /// NoNumberExists
        /// </summary>
        [EnumMember]
        NoNumberExists,

        /// <summary>
        /// NoSpecialCharExists
        /// </summary>
        [EnumMember]
        NoSpecialCharExists
    }

    /// <summary>
    /// UserMenuDisplayModes
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public enum UserMenuDisplayModes
    {
        /// <summary>
        /// Expanded
        /// </summary>
        [EnumMember]
        Expanded,

        /// <summary>
        /// Collapsed
        /// </summary>
        [EnumMember]
        Collapsed
    }

    /// <summary>
    /// CodeGroupType
    /// </summary>
    public enum CodeGroupType
    {
        /// <summary>
        /// GroupCode
        /// </summary>
        GroupCode = 0,

        /// <summary>
        /// Code1
        /// </summary>
        Code1,

        /// <summary>
        /// Code2
        /// </summary>
        Code2,

        /// <summary>
        /// Code3
        /// </summary>
        Code3,

        /// <summary>
        /// Code4
        /// </summary>
        Code4,

        /// <summary>
        /// Code5
        /// </summary>
        Code5
    }

    /// <summary>
    /// UserSettingType
    /// </summary>
    public enum UserSettingType
    {
        /// <summary>
        /// PageView
        /// </summary>
        usrPageView,

        /// <summary>
        /// ShortcutKey
        /// </summary>
        usrShortcutKey
    }

    /// <summary>
    /// RCParamTabType
    /// To regulate the params tab page style.
    /// </summary>
    [DataContractAttribute]
    public enum RCParamTabType
    {
        /// <summary>
        /// Represents the standard page.
        /// </summary>
        [EnumMember]
        Custom = 0,
        /// <summary>
        /// Represents the controlled page.
        /// </summary>
        [EnumMember]
        Auto = 1
    }
    #endregion
}
