/*
 * Stores DebitCredit as one character, 'B' for debit and 'A' for credit, and converts chars and
 * strings to the wrapper.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Common;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.Common
{
    /// <summary>
    /// DBDebitCredit
    /// </summary>
    [Serializable]
    public class DBDebitCredit : DBEnum<DebitCredit, char>
    {
        const char DEBIT_TRK_CHAR = 'B';
        const char CREDIT_TRK_CHAR = 'A';

        public DBDebitCredit()
            : base()
        {
        }
    
        public DBDebitCredit(char value)
            : base(value)
        {
        }
    
        public DBDebitCredit(DebitCredit value)
            : base(value)
        {
        }
    
        public static implicit operator DBDebitCredit(char value) { return new DBDebitCredit(value); }
        /// <summary>
        /// A string that RCCoreLib.NotAssigned reports as unassigned yields Credit. Any other
        /// string is cut to its first character, so "B" and "BA" both give 'B'.
        /// </summary>
        public static implicit operator DBDebitCredit(string value) 
        {
            if (RCCoreLib.NotAssigned(value))
            {
                return new DBDebitCredit(DebitCredit.Credit); // create an object with the default value
            }
            return new DBDebitCredit(value.ToCharArray()[0]);
            
        }

        protected override IEnumerable<char> GetEnumValues()
        {
            yield return DEBIT_TRK_CHAR;
            yield return CREDIT_TRK_CHAR;
        }
    }
}
