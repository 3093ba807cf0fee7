/*
 * Pairs two customer enums with the char each is stored as. DBCustUsageType lists three usage
 * kinds on '0' to '2', and DBCustReportCodeType lists seven report code kinds on '0' to '6'. Both
 * accept a char, an enum value or a member name as a string, and an unknown name falls back to the
 * first member. The explicit conversions back to the enums return EnumValue.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Customer
{
    public class DBCustUsageType : DBEnum<CustUsageType, char>
    {
        #region .ctor
        public DBCustUsageType()
        {
        }

        public DBCustUsageType(char value)
            : base(value)
        {
        }

        public DBCustUsageType(CustUsageType value)
            : base(value)
        {
        }

        public static implicit operator DBCustUsageType(String value)
        {
            // Names are matched with string.Equals, which is ordinal and case-sensitive, so
            // "multibranchcust" falls through to AllCustTransactions. A null string throws at this
            // call.
            if (value.Equals("AllCustTransactions"))
                return new DBCustUsageType(CustUsageType.AllCustTransactions);
            if (value.Equals("EntityCompanyBranch"))
                return new DBCustUsageType(CustUsageType.EntityCompanyBranch);
            if (value.Equals("MultiBranchCust"))
                return new DBCustUsageType(CustUsageType.MultiBranchCust);

            // Any other name gives AllCustTransactions, the same member as the first check.
            return new DBCustUsageType(CustUsageType.AllCustTransactions);
        }

        public static implicit operator DBCustUsageType(Char value)
        {
            return new DBCustUsageType(value);
        }

        public static implicit operator DBCustUsageType(CustUsageType value)
        {
            return new DBCustUsageType(value);
        }
        #endregion

        #region ToEnum
        public static explicit operator CustUsageType(DBCustUsageType value)
        {
            return value.EnumValue;
        }
        #endregion

        protected override IEnumerable<char> GetEnumValues()
        {
            // Yields the three stored chars in the same order the string conversion tests the
            // names.
            yield return ALLCUSTTRANSACTIONS;
            yield return ENTITYCOMPANYBRANCH;
            yield return MULTIBRANCHCUST;
        }

        #region DBCustUsageType<->CustUsageType
        /// <summary>
        /// The stored chars are consecutive digits starting at '0'.
        /// </summary>
        private const char ALLCUSTTRANSACTIONS = '0';
        private const char ENTITYCOMPANYBRANCH = '1';
        private const char MULTIBRANCHCUST = '2';
        #endregion
    }

    public class DBCustReportCodeType : DBEnum<CustReportCodeType, char>
    {
        #region .ctor
        public DBCustReportCodeType()
        {
        }

        public DBCustReportCodeType(char value)
            : base(value)
        {
        }

        public DBCustReportCodeType(CustReportCodeType value)
            : base(value)
        {
        }

        public static implicit operator DBCustReportCodeType(Char value)
        {
            return new DBCustReportCodeType(value);
        }

        public static implicit operator DBCustReportCodeType(CustReportCodeType value)
        {
            return new DBCustReportCodeType(value);
        }

        public static implicit operator DBCustReportCodeType(String value)
        {
            // Unlike the Equals chain above, a switch on a null string takes the default branch,
            // so null gives CustCode rather than an exception.
            switch (value)
            {
                case "CustCode":
                    return new DBCustReportCodeType(CustReportCodeType.CustCode);
                case "GroupCode":
                    return new DBCustReportCodeType(CustReportCodeType.GroupCode);
                case "Code1":
                    return new DBCustReportCodeType(CustReportCodeType.Code1);
                case "Code2":
                    return new DBCustReportCodeType(CustReportCodeType.Code2);
                case "Code3":
                    return new DBCustReportCodeType(CustReportCodeType.Code3);
                case "Code4":
                    return new DBCustReportCodeType(CustReportCodeType.Code4);
                case "Code5":
                    return new DBCustReportCodeType(CustReportCodeType.Code5);
                // Empty or unknown names fall back to CustCode, the same as null.
                default:
                    return new DBCustReportCodeType(CustReportCodeType.CustCode);
            }
        }
        #endregion

        #region ToEnum
        public static explicit operator CustReportCodeType(DBCustReportCodeType value)
        {
            return value.EnumValue;
        }
        #endregion

        protected override IEnumerable<char> GetEnumValues()
        {
            // Seven values, starting with CUSTCODE, in the same order as the cases of the string
            // switch.
            yield return CUSTCODE;
            yield return GROUPCODE;
            yield return CODE1;
            yield return CODE2;
            yield return CODE3;
            yield return CODE4;
            yield return CODE5;
        }

        #region DBCustReportCodeType<->CustReportCodeType
        /// <summary>
        /// CODE1 to CODE5 are stored one digit above their number, as '2' to '6', since CUSTCODE
        /// and GROUPCODE take '0' and '1'.
        /// </summary>
        private const char CUSTCODE = '0';
        private const char GROUPCODE = '1';
        private const char CODE1 = '2';
        private const char CODE2 = '3';
        private const char CODE3 = '4';
        private const char CODE4 = '5';
        private const char CODE5 = '6';
        #endregion
    }
}
