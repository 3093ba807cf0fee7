/*
 * Carries one aging row as a data contract, with a private backing field and a [DataMember]
 * property for each of the same twenty-one values that PAgingDAL keeps in keyed storage. Only the
 * properties are members, so DataContractSerializer emits them under the property names and
 * reaches the fields only through the getters and setters. Unset strings stay null and unset
 * numbers stay zero, because the fields have no initializers.
 */
using System.Runtime.Serialization;
namespace Dorlevel.DAL.Core.Customer
{
    /// <summary>
    /// With no Name or Namespace on [DataContract], the contract name is the class name and its
    /// namespace is derived from the CLR namespace, so renaming either changes the serialized
    /// contract.
    /// </summary>
    [DataContract]
    public class PAgingDALContract
    {
        private string fCustCode;
        /// <summary>
        /// No Order is set on any member, so DataContractSerializer writes members alphabetically
        /// by name, not in the order they are declared here.
        /// </summary>
        [DataMember]
        public string CustCode
        {
            get { return fCustCode; }
            set { fCustCode = value; }
        }

        private string fDocNo;
        [DataMember]
        public string DocNo
        {
            get { return fDocNo; }
            set { fDocNo = value; }
        }

        /// <summary>
        /// Date and VDate travel as strings, so both ends must agree on the text format; nothing
        /// here parses them.
        /// </summary>
        private string fDate;
        [DataMember]
        public string Date
        {
            get { return fDate; }
            set { fDate = value; }
        }

        private string fDesc;
        [DataMember]
        public string Desc
        {
            get { return fDesc; }
            set { fDesc = value; }
        }

        private string fVDate;
        [DataMember]
        public string VDate
        {
            get { return fVDate; }
            set { fVDate = value; }
        }

        private double fAmount;
        [DataMember]
        public double Amount
        {
            get { return fAmount; }
            set { fAmount = value; }
        }

        private int fDay;
        [DataMember]
        public int Day
        {
            get { return fDay; }
            set { fDay = value; }
        }

        private double fAdat;
        [DataMember]
        public double Adat
        {
            get { return fAdat; }
            set { fAdat = value; }
        }

        private double fRealAmount;
        [DataMember]
        public double RealAmount
        {
            get { return fRealAmount; }
            set { fRealAmount = value; }
        }

        private double fRealFXAmount;
        [DataMember]
        public double RealFXAmount
        {
            get { return fRealFXAmount; }
            set { fRealFXAmount = value; }
        }

        private string fProjectCode;
        [DataMember]
        public string ProjectCode
        {
            get { return fProjectCode; }
            set { fProjectCode = value; }
        }

        private int fReg;
        [DataMember]
        public int Reg
        {
            get { return fReg; }
            set { fReg = value; }
        }

        private string fTransactionType;
        [DataMember]
        public string TransactionType
        {
            get { return fTransactionType; }
            set { fTransactionType = value; }
        }

        private string fB_A;
        [DataMember]
        public string B_A
        {
            get { return fB_A; }
            set { fB_A = value; }
        }

        /// <summary>
        /// The backing field name is the property name with an f prefix, underscores included,
        /// following the same pattern as every other member here.
        /// </summary>
        private int fInc_Key_Number;
        [DataMember]
        public int Inc_Key_Number
        {
            get { return fInc_Key_Number; }
            set { fInc_Key_Number = value; }
        }

        private double fRiskAmount;
        [DataMember]
        public double RiskAmount
        {
            get { return fRiskAmount; }
            set { fRiskAmount = value; }
        }

        private int fFatDay;
        [DataMember]
        public int FatDay
        {
            get { return fFatDay; }
            set { fFatDay = value; }
        }

        /// <summary>
        /// FXType is an int here and in PAgingDAL; what each number means is not defined in this
        /// class.
        /// </summary>
        private int fFXType;
        [DataMember]
        public int FXType
        {
            get { return fFXType; }
            set { fFXType = value; }
        }

        private string fReportCode;
        [DataMember]
        public string ReportCode
        {
            get { return fReportCode; }
            set { fReportCode = value; }
        }

        private string fReportCode2;
        [DataMember]
        public string ReportCode2
        {
            get { return fReportCode2; }
            set { fReportCode2 = value; }
        }

        private string fPlaCode;
        [DataMember]
        public string PlaCode
        {
            get { return fPlaCode; }
            set { fPlaCode = value; }
        }
    }
}
