using System.Collections;
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Common
{
    /// <summary>
    /// This class enables to keep param-value matchs of dorlevel tab
    /// </summary>
    [DataContract]
	public class TabValues:TabInfo
	{
        #region Fields

        /// <summary>
        /// Both tables are created in the constructor, so a constructed instance never holds null
        /// here.
        /// </summary>
        [DataMember]
        /// <summary>
        /// Keeps param names and its values
        /// </summary>
        private Hashtable fValues;
        [DataMember]
        /// <summary>
        /// Keeps pop key names and , captions used in pops
        /// </summary>
        private Hashtable fPOPCaptions;
        /// <summary>
        /// Private fields are still part of the data contract because of DataMember.
        /// DataContractSerializer runs no constructor or field initializer, so after
        /// deserialization this holds only what was serialized.
        /// </summary>
        [DataMember]
        private string fDALType = "";

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TabValues"/> class.
        /// </summary>
        /// <param name="pID">Package id of the tab</param>
        /// <param name="mID">Module id of the tab</param>
        /// <param name="prgID">Program id of the tab</param>
        /// <param name="tabOrder">Tab order of the tab</param>
        /// <param name="DALType">Used dal type for tab values</param>
        public TabValues(int pID, int mID, int prgID, int tabOrder, string DALType)
            : base(pID, mID, prgID, tabOrder)
        {
            fValues = new Hashtable();
            fPOPCaptions = new Hashtable();
            this.fDALType = DALType;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the values.
        /// </summary>
        /// <value>The values which changes from param to param in tab fields</value>
        public Hashtable Values
        {
            // Returns the live table, not a copy; entries that callers add or change are the ones
            // later serialized.
            get { return fValues; }
        }

        /// <summary>
        /// Gets the POP captions.
        /// </summary>
        /// <value>Pop captions used in the page</value>
        public Hashtable POPCaptions
        {
            get { return fPOPCaptions; }
        }

        /// <summary>
        /// Gets the type of the DAL.
        /// </summary>
        /// <value>The type of the DAL.</value>
        public string DALType
        {
            get { return fDALType; }
        }

        #endregion
	}
}
