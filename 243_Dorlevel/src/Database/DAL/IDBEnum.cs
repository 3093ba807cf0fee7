using System;

namespace Dorlevel.Database.DAL
{
    /// <summary>
    /// Mapping between an enum and the values stored in the database for its members; read by
    /// EnumColExpressionAttribute to build a column expression.
    /// </summary>
    public interface IDBEnum
    {
        /// <summary>
        /// Stored values, paired by index with EnumValues.
        /// </summary>
        object[] ObjectValues { get; }

        Array EnumValues { get; }

        object DefaultEnumValue { get; }
    }
}
