/*
 * Holds a customer code and two DALArrayList values in the NECOSerializableData key-value store.
 * The lists are stored under the lower-case keys "fpaging" and "fresultaging", not under their
 * property names. Code that reads the store directly must use those exact keys.
 */
using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;
using System.Runtime.InteropServices;

namespace Dorlevel.DAL.Core.Customer
{
    [GuidAttribute("F205687E-782F-4142-BAC0-8FE0C950BBBB")]
    public class AgingInfo : NECOSerializableData
    {
        public string CustomerCode
        {
            get
            {
                return GetValue<string>("CustomerCode");
            }
            set
            {
                SetValue<string>("CustomerCode", value);
            }
        }

        public DALArrayList PAgingL
        {
            get
            {
                return GetValue<DALArrayList>("fpaging");
            }
            set
            {
                SetValue<DALArrayList>("fpaging", value);
            }
        }

        public DALArrayList ResultAgingL
        {
            get
            {
                return GetValue<DALArrayList>("fresultaging");
            }
            set
            {
                SetValue<DALArrayList>("fresultaging", value);
            }
        }
    }
}
