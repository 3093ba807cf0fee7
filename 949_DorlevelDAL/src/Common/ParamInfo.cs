using System.Runtime.Serialization;

namespace Dorlevel.DAL.Common
{
    /// <summary>
    /// Contains main information to carry one-to-one match between param and control
    /// </summary>
    [DataContract]
    public class ParamInfo
    {
        #region Fields

        /// <summary>
        /// Only fields marked DataMember travel in the contract, and each field name becomes its
        /// serialized member name, so renaming a field breaks data already exchanged.
        /// </summary>
        [DataMember]
        /// <summary>
        /// Represents dorlevel package info
        /// </summary>
        public InfoStruct PackStruct;
        [DataMember]
        /// <summary>
        /// Represents dorlevel module info
        /// </summary>
        public InfoStruct ModuleStruct;
        [DataMember]
        /// <summary>
        /// Represents dorlevel program info
        /// </summary>
        public InfoStruct ProgStruct;
        [DataMember]
        /// <summary>
        /// Represents dorlevel tab info
        /// </summary>
        public InfoStruct TabStruct;
        /// <summary>
        /// Nullable so the four-argument constructor can leave it unset; null means the instance
        /// was built without param info.
        /// </summary>
        [DataMember]
        /// <summary>
        /// Represents dorlevel param info
        /// </summary>
        public InfoStruct? ParamStruct = null;

        #endregion

        #region Constructor

        /// <summary>
        /// The constructor function
        /// </summary>
        /// <param name="Pack">Dorlevel package info of the control</param>
        /// <param name="Module">Dorlevel module info of the control</param>
        /// <param name="Prog">Dorlevel program info of the control</param>
        /// <param name="Tab">Dorlevel tab info of the control</param>
        public ParamInfo(InfoStruct Pack, InfoStruct Module, InfoStruct Prog, InfoStruct Tab)
        {
            // Both constructors set all four path levels, so none of them is left at its default.
            this.PackStruct = Pack;
            this.ModuleStruct = Module;
            this.ProgStruct = Prog;
            this.TabStruct = Tab;
        }

        /// <summary>
        /// The constructor function
        /// </summary>
        /// <param name="Pack">Dorlevel package info of the param</param>
        /// <param name="Module">Dorlevel module info of the param</param>
        /// <param name="Prog">Dorlevel program info of the param</param>
        /// <param name="Tab">Dorlevel tab info of the param</param>
        /// <param name="Param">Dorlevel param info of the param</param>
        public ParamInfo(InfoStruct Pack, InfoStruct Module, InfoStruct Prog, InfoStruct Tab, InfoStruct Param)
            : this(Pack, Module, Prog, Tab)
        {
            // The chained constructor has already set the four path fields, so only the param info
            // is added here.
            this.ParamStruct = Param;
        }

        #endregion
    }
}
