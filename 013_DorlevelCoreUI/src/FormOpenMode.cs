/*
 * WCF data-contract enum for how a form is opened; every member is marked EnumMember, so each
 * serializes by its name.
 */
namespace Dorlevel.Core.UI
{
    [System.Runtime.Serialization.DataContract]
    public enum FormOpenMode 
    {
        [System.Runtime.Serialization.EnumMember] None,
        [System.Runtime.Serialization.EnumMember] FindRecord,
        [System.Runtime.Serialization.EnumMember] NewRecord,
        [System.Runtime.Serialization.EnumMember] Public
    }
}
