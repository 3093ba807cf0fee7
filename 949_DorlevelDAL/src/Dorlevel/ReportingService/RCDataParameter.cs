using System.Runtime.Serialization;

namespace Dorlevel.ReportingService
{
    /// <summary>
    /// Raporlama parametresini class olarak temsil eder
    /// </summary>
    [DataContract]
    public class RCDataParameter
    {
        /// <summary>
        /// RCDataParameter instance'ini olusturur
        /// </summary>
        public RCDataParameter()
        {

        }

        /// <summary>
        /// RCDataParameter instance'ini parametre adı ve degeri ile olusturur
        /// </summary>
        /// <param name="aParameterName">Parametre adi</param>
        /// <param name="value">Parametre degeri</param>
        public RCDataParameter(string aParameterName, object value)
        {
            fParamName = aParameterName;
            this.Value = value;
        }

        /// <summary>
        /// Parametre adı.
        /// </summary>
        public string ParameterName
        {
            get { return fParamName; }
            set { fParamName = value; }
        }
        /// <summary>
        /// DataMember sits on the private field, so the serialized member name is fParamName unless
        /// a Name is given; renaming the field changes the contract.
        /// </summary>
        [DataMember]
        private string fParamName;

        /// <summary>
        /// Parametre degeri.
        /// </summary>
        public object Value
        {
            get { return fValue; }
            set { fValue = value; }
        }
        /// <summary>
        /// Typed object, so DataContractSerializer can only write runtime types it knows; other
        /// types need known-type declarations.
        /// </summary>
        [DataMember]
        private object fValue;
    }
}
