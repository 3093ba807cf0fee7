/*
 * A DataContract form of customer aging data, matching AgingInfo but with typed list wrappers in
 * place of DALArrayList. Both wrappers are created with the object, so a new instance has empty
 * lists rather than null until a setter replaces them.
 */
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Core.Customer
{
    [DataContract]
    public class CustomerAgingInfo
    {
        private string fCustomerCode;
        [DataMember]
        public string CustomerCode
        {
            get { return this.fCustomerCode; }
            set { this.fCustomerCode = value; }
        }

        private PAgingDalList fPagingL = new PAgingDalList();
        [DataMember]
        public PAgingDalList PAgingL
        {
            get { return this.fPagingL; }
            set { this.fPagingL = value; }
        }

        private AgingResultDalList fResultAgingL = new AgingResultDalList();
        [DataMember]
        public AgingResultDalList ResultAgingL
        {
            get { return this.fResultAgingL; }
            set { this.fResultAgingL = value; }
        }
    }
}
