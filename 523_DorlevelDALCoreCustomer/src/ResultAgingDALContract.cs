/*
 * Carries the same seven result values as ResultAgingDAL in data-contract form, with each private
 * field exposed by a [DataMember] property so that DataContractSerializer reads and writes them
 * under the property names.
 */
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Core.Customer
{
    [DataContract]
    public class ResultAgingDALContract
    {
        /// <summary>
        /// The fields have no initializers, so an instance built without setting them holds zero
        /// for the numbers and null for the strings.
        /// </summary>
        private int fFXType;
        [DataMember]
        public int FXType
        {
            get { return fFXType; }
            set { fFXType = value; }
        }

        private string fProjectCode;
        [DataMember]
        public string ProjectCode
        {
            get { return fProjectCode; }
            set { fProjectCode = value; }
        }

        private string fPlaCode;
        [DataMember]
        public string PlaCode
        {
            get { return fPlaCode; }
            set { fPlaCode = value; }
        }

        private int fTotalDelayDay;
        [DataMember]
        public int TotalDelayDay
        {
            get { return fTotalDelayDay; }
            set { fTotalDelayDay = value; }
        }

        private double fTotalFAmount;
        [DataMember]
        public double TotalFAmount
        {
            get { return fTotalFAmount; }
            set { fTotalFAmount = value; }
        }

        private int fTotalFatDay;
        [DataMember]
        public int TotalFatDay
        {
            get { return fTotalFatDay; }
            set { fTotalFatDay = value; }
        }

        /// <summary>
        /// With no Order set, DataContractSerializer writes members alphabetically by name, so this
        /// member is not necessarily written last.
        /// </summary>
        private double fVadesiGecmisToplam;
        [DataMember]
        public double VadesiGecmisToplam
        {
            get { return fVadesiGecmisToplam; }
            set { fVadesiGecmisToplam = value; }
        }
    }
}
