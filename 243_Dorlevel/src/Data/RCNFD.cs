using Dorlevel.Core.Database;
using Dorlevel.NECO;
using Dorlevel.Core;
using System.Runtime.Serialization;

namespace Dorlevel.Data
{
    /// <summary>
    /// RCNFD class
    /// </summary>
    [DataContract]
    public sealed class RCNFD
    {
        /// <summary>
        /// Style 
        /// </summary>
        [DataMember]
        public string Style;
        /// <summary>
        /// Apply enable
        /// </summary>
        [DataMember]
        public bool ApplyEnable;
        /// <summary>
        /// Apply visible
        /// </summary>
        [DataMember]
        public bool ApplyVisible;
        /// <summary>
        /// Control enable (enable/disable)
        /// </summary>
        [DataMember]
        public bool Enable;
        /// <summary>
        /// Control visible (visible/hide)
        /// </summary>
        [DataMember]
        public bool Visible;
        /// <summary>
        /// Function type
        /// </summary>
        [DataMember]
        public NFDFunctionType FunctionType;
        /// <summary>
        /// Control ID
        /// </summary>
        [DataMember]
        public string ControlId;
        /// <summary>
        /// Pop key
        /// </summary>
        [DataMember]
        public string PopKey;
    }
}
