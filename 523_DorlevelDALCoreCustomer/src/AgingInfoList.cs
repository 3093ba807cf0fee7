/*
 * Defines data contracts that nest a list of per-customer aging records, each holding a customer
 * code with a PAgingDalList and an AgingResultDalList, whose wrapper classes each expose one Items
 * list. Every list field starts as an empty list, so a newly constructed object has non-null
 * collections.
 */
using System.Collections.Generic;

using System.Runtime.Serialization;

namespace Dorlevel.DAL.Core.Customer
{
    [DataContract]
    public class AgingInfoList
    {
        /// <summary>
        /// DataContractSerializer does not run constructors or field initializers when it
        /// deserializes, so if the incoming data lacks Items this field stays null rather than an
        /// empty list.
        /// </summary>
        private List<CustomerAgingInfo> fItems = new List<CustomerAgingInfo>();

        [DataMember]
        public List<CustomerAgingInfo> Items
        {
            get { return fItems; }
            set { fItems = value; }
        }
    }


    [DataContract]
    public class CustomerAgingInfo
    {
        private string fCustomerCode;
        [DataMember]
        public string CustomerCode
        {
            get { return fCustomerCode; }
            set { fCustomerCode = value; }
        }

        /// <summary>
        /// Shares its name with AgingInfo.PAgingL but is typed, holding PAgingDALContract items
        /// instead of a DALArrayList.
        /// </summary>
        private PAgingDalList fPagingL = new PAgingDalList();
        [DataMember]
        public PAgingDalList PAgingL
        {
            get { return fPagingL; }
            set { fPagingL = value; }
        }

        private AgingResultDalList fResultAgingL = new AgingResultDalList();
        [DataMember]
        public AgingResultDalList ResultAgingL
        {
            get { return fResultAgingL; }
            set { fResultAgingL = value; }
        }
    }

    [DataContract]
    public class PAgingDalList
    {
        private List<PAgingDALContract> fItems = new List<PAgingDALContract>();

        [DataMember]
        public List<PAgingDALContract> Items
        {
            get { return fItems; }
            set { fItems = value; }
        }
    }

    [DataContract]
    public class AgingResultDalList
    {
        private List<ResultAgingDALContract> fItems = new List<ResultAgingDALContract>();

        [DataMember]
        public List<ResultAgingDALContract> Items
        {
            get { return fItems; }
            set { fItems = value; }
        }
    }
}
