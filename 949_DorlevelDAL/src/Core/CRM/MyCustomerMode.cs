using System;
using System.Collections.Generic;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.CRM
{
#if false // repeat of MyCustomerMode in CRM_Enums.cs, which is built
    public enum MyCustomerMode
    {
        MyCustomer,
        NeedCollection,
        NeedSale,
        NeedCall,
        History,
        Search
    }
    
#endif
    /// <summary>
    /// Each constant equals the underlying value of the enum member in the same position, and the
    /// constants are yielded in that same order. When adding a mode, add it to all three lists
    /// together.
    /// </summary>
    public class DBMyCustomerMode : DBEnum<MyCustomerMode, int>
    {
        const int MYCUSTOMER = 0;
        const int COLLECTION = 1;
        const int SALE = 2;
        const int CUSTOMERCALLED = 3;
        const int HISTORY = 4;
        const int SEARCH = 5;
        
        public DBMyCustomerMode()
        {

        }

        public DBMyCustomerMode(int value)
            : base(value)
        { 
        }

        public DBMyCustomerMode(MyCustomerMode value)
            : base(value)
        {
        }

        public static implicit operator DBMyCustomerMode(int value)
        {
            return new DBMyCustomerMode(value);
        }
        
        /// <summary>
        /// A string that fails the Assigned check maps to 0 (MyCustomer). Any other text goes
        /// through Convert.ToInt32, which throws on non-numeric input such as "abc".
        /// </summary>
        public static implicit operator DBMyCustomerMode(string value)
        {
            if (Dorlevel.Core.RCCoreLib.Assigned(value))
                return new DBMyCustomerMode(Convert.ToInt32(value));
            else
                return new DBMyCustomerMode(0);
        }

        public static explicit operator MyCustomerMode(DBMyCustomerMode value)
        {
            return value.EnumValue;
        }

        protected override MyCustomerMode GetDefaultEnumValue()
        {
            return MyCustomerMode.MyCustomer;
        }

        protected override IEnumerable<int> GetEnumValues()
        {
            yield return MYCUSTOMER;
            yield return COLLECTION;
            yield return SALE;
            yield return CUSTOMERCALLED;
            yield return HISTORY;
            yield return SEARCH;
        }
    }
}
