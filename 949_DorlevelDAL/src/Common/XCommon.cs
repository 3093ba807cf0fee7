/*
 * Enums returned by the login and password-change data. DataContract and EnumMember let
 * DataContractSerializer send them by member name.
 */
using System;
using System.Runtime.Serialization;
namespace Dorlevel.DAL.Common
{
    [Serializable]
    [DataContract]
    public enum PasswordChangeResult
    {
        [EnumMember]
        PassNotChanged,
        [EnumMember]
        PassChanged
    };

    [Serializable]
    [DataContract]
    public enum LoginResult
    {
        [EnumMember]
        Failed,
        [EnumMember]
        Success,
        [EnumMember]
        PasswordChange
    }
}
