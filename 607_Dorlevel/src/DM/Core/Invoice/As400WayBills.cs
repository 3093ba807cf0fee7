using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dorlevel.DM.Core.Invoice
{
    [Serializable]
    [DataContract]
    public class As400WayBills
    {
        private List<As400WayBillsItems> fItems;

        /// <summary>
        /// İrsaliye numarası
        /// </summary>
        [DataMember]
        public string DocumentNo { get; set; }

        /// <summary>
        /// Csuaterye cari kodu
        /// </summary>
        [DataMember]
        public string CustomerCode { get; set; }

        /// <summary>
        /// Irsaliyenın ilişkin olduğu tekliflerin no alanı
        /// </summary>
        [DataMember]
        public string ExportRefNo { get; set; }

        /// <summary>
        /// esnaf defterinden seçilen kalemlerin bilgileri
        /// </summary>
        [DataMember]
        public List<As400WayBillsItems> Items
        {
            get { return fItems; }
            set { fItems = value; }
        }

        /// <summary>
        /// Items is not null after construction, but DataContractSerializer skips constructors, so
        /// a payload without Items leaves it null.
        /// </summary>
        public As400WayBills()
        {
            fItems = new List<As400WayBillsItems>();
        }
    }

    [Serializable]
    [DataContract]
    public class As400WayBillsItems
    {
        /// <summary>
        /// Kalemin stok kodu
        /// </summary>
        [DataMember]
        public string itemkod { get; set; }
        /// <summary>
        /// kalemin pos bilgisi
        /// </summary>
        [DataMember]
        public double itempos { get; set; }
    }
}
