/*
 * Debit-or-credit choice. None is 0, so it is the enum's default value.
 */
using System.Runtime.Serialization;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.Budget
{
    [DataContract]
    public enum DebitCreditType
    {
        [EnumMember]
        None = 0,

        [EnumMember]
        Debit = 1,

        [EnumMember]
        Credit = 2
    }
}
