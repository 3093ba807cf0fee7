namespace Dorlevel.Database.SQLQuery
{
    /// <summary>
    /// Comparison operators of a filter condition; SQLUtils.AsSQL gives the SQL text of each.
    /// </summary>
    public enum SQLOperator
    {
        Equal,
        NotEqual,
        Less,
        LessOrEqual,
        Great,
        GreatOrEqual,
        IsNull,
        IsNotNull,
        Like,
        NotLike,
        StartsWith,
        DoesNotStartWith,
        EndsWith,
        DoesNotEndWith,
        Contains,
        DoesNotContain,
        In,
        NotIn,
        BitwiseAnd,
        BitwiseOr,
        Between
    }
}
