/*
 * Holds a customer code and name as a small serializable pair, kept in the inherited
 * NECOSerializableData under string keys rather than numbered fields.
 */
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Customer
{
    public class CRMCustomerSelectionDAL : Database.DAL.NECOSerializableData
    {
        public string CustomerCode
        {
            get
            {
                // The getter and setter must use the same key string, or reads will not see what
                // was written.
                return GetValue<string>("CustomerCode");
            }
            set
            {
                SetValue<string>("CustomerCode", value);
            }
        }

        public string CustomerName
        {
            get
            {
                return GetValue<string>("CustomerName");
            }
            set
            {
                SetValue<string>("CustomerName", value);
            }
        }
    }
}
