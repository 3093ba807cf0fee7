using System;
using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Accounting
{
    /// <summary>
    /// Yuvarlama Yöntemi alanıdır. (RoundMethod)
    /// </summary> 
    public class DBRoundMethod : DBEnum<RoundMethod, byte>
    {
        /// <summary>
        /// Fark Dengelenir
        /// </summary>
        private const byte RoundDif = 0;

        /// <summary>
        /// İlk Bulduğunda
        /// </summary>
        private const byte FirstFound = 1;

        /// <summary>
        /// Constructor
        /// </summary>
        public DBRoundMethod()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DBRoundMethod(byte value)
            : base(value)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DBRoundMethod(RoundMethod value)
            : base(value)
        {
        }

        #region Operators

        /// <summary>
        /// implicit DBRoundMethod from byte
        /// </summary>    
        public static implicit operator DBRoundMethod(byte value)
        {
            return new DBRoundMethod(value);
        }

        /// <summary>
        /// implicit DBRoundMethod from RoundMethod
        /// </summary>    
        public static implicit operator DBRoundMethod(RoundMethod value)
        {
            // Convert.ToByte takes the enum's underlying value and throws OverflowException
            // outside 0 to 255. For example, FirstFound becomes 1.
            return (DBRoundMethod)Convert.ToByte(value);
        }

        /// <summary>
        /// explicit RoundMethod from DBRoundMethod
        /// </summary>
        public static explicit operator RoundMethod(DBRoundMethod value)
        {
            return value.EnumValue;
        }

        #endregion Operators

        /// <summary>
        /// Tip tanım değerlerini enumarate eder
        /// </summary>
        protected override IEnumerable<byte> GetEnumValues()
        {
            yield return DBRoundMethod.RoundDif;
            yield return DBRoundMethod.FirstFound;
        }
    }
}
