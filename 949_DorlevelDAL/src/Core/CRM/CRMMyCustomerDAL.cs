/*
 * Holds one string of XML data under the key XMLData in the serializable store.
 */
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.CRM
{
    public class CRMMyCustomerDAL : Dorlevel.Database.DAL.NECOSerializableData
    {
        public string XMLData { get { return this.GetValue<string>("XMLData"); } set { this.SetValue<string>("XMLData", value); } }
    }
}
