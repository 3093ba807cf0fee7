using System;
using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// DBComplaintTracingCode Enum.
    /// </summary>
    public class DBComplaintTracingCode : DBEnum<ComplaintTracingCode, char>
    {
        /// <summary>Create new instance of the DBComplaintTracingCode class with ComplaintTracingCode char value.
        /// </summary>
        /// <param name="value">ComplaintTracingCode char value</param>
        public DBComplaintTracingCode(char value) : base(value) { }

        /// <summary>Create new instance of the DBComplaintTracingCode class with specified ComplaintTracingCode object value.
        /// </summary>
        /// <param name="value">ComplaintTracingCode value</param>
        public DBComplaintTracingCode(ComplaintTracingCode value)
            : base(value) { }

        /// <summary>Create new instance of the DBComplaintTracingCode class.
        /// </summary>
        public DBComplaintTracingCode()
            : base() { }

        /// <summary>Converts char value to DBComplaintTracingCode.
        /// </summary>
        /// <param name="value">Database enumeration char value</param>
        /// <returns>Converted DBComplaintTracingCode object</returns>
        public static implicit operator DBComplaintTracingCode(char value)
        {
            // Only the char conversion is declared as an operator. A ComplaintTracingCode value
            // has to go through the constructor, which hands it to the base.
            return new DBComplaintTracingCode(value);
        }

        /// <summary>ComplaintTracingCode type collection of the valid values.
        /// </summary>
        /// <returns>Collection of the ComplaintTracingCode values</returns>
        protected override IEnumerable<char> GetEnumValues()
        {
            // Only 'N' and 'A' are listed as valid stored codes.
            yield return 'N';
            yield return 'A';
        }

        /// <summary>Default Value is ComplaintTracingCode.None
        /// </summary>
        /// <returns>Default Value is ComplaintTracingCode.None</returns>
        protected override ComplaintTracingCode GetDefaultEnumValue()
        {
            // This overrides the base default, so a parameterless instance starts at
            // ComplaintTracingCode.None.
            return ComplaintTracingCode.None;
        }
    }
}
