/*
 * Holds a customer code and two DALArrayList collections as keyed values in the
 * NECOSerializableData base, with each property reading and writing through GetValue and SetValue.
 */
using System;
using System.Runtime.InteropServices;

using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Customer
{
    [Guid("F205687E-782F-4142-BAC0-8FE0C950BBBB")]
    public class AgingInfo : NECOSerializableData
    {
        public string CustomerCode
        {
            get { return GetValue<string>("CustomerCode"); }
            set { SetValue("CustomerCode", value); }
        }

        /// <summary>
        /// Kept under the key "fpaging" rather than the property name, so the getter and setter
        /// must keep using the same key string.
        /// </summary>
        public DALArrayList PAgingL
        {
            get { return GetValue<DALArrayList>("fpaging"); }
            set { SetValue("fpaging", value); }
        }

        public DALArrayList ResultAgingL
        {
            get { return GetValue<DALArrayList>("fresultaging"); }
            set { SetValue("fresultaging", value); }
        }
    }
}
