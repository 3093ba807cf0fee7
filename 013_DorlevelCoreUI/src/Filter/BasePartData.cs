/*
 * Serializable enums for the filter builder: how a group joins its items, which comparison a
 * condition applies, and named default values for numbers and dates.
 */
using System;

namespace Dorlevel.Core.UI.Filter
{
    [Serializable]
    public enum GroupOpType
    {
        And,
        Or,
        NotAnd,
        NotOr
    }

    [Serializable]
    public enum ValueOpType
    {
        Equal,
        Great,
        GreatOrEqual,
        Less,
        LessOrEqual,
        Between,
        NotBetween,
        Contain,
        NotContain,
        BeginWith,
        EndWith,
        IsNull,
        IsNotNull,
        Like,
        NotLike
    }

    [Serializable]
    public enum DefaultValues
    {
        NumberMinValue,
        NumberMaxValue,
        DateYesterday,
        DateToday,
        DateTomorrow,
        DateBeginOfMonth,
        DateEndOfMonth,
        DateBeginOfYear,
        DateEndOfYear
    }
}
