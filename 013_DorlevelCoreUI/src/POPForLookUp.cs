/*
 * Describes a lookup attached to a field: which lookup screen to open, which column returns the
 * code, an optional description column and an optional filter. It is serialized as a WCF data
 * contract through its private fields.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using Dorlevel.Database.SQLQuery;
using Dorlevel.Resource.Common;

namespace Dorlevel.Core.UI
{
    [DataContract]
    public class POPForLookUp
    {
        /// <summary>
        /// Passed as the description column to ask for all description columns.
        /// </summary>
        public const string RETURN_ALL_LOOKUP_COLS = "*";
        [DataMember]
        private string fLookUpUI;
        [DataMember]
        private string fReturnCodeColName;
        [DataMember]
        private string fReturnDescColName;
        [DataMember]
        private SQLFilter fFilter;

        /// <summary>
        /// The lookup screen and code column are required and raise an error when null; the
        /// description column may be empty.
        /// </summary>
        public POPForLookUp(string lookUpUI, string returnCodeDBColName, string returnDescColName)
        {
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(lookUpUI), this, typeof(RCException<POPForLookUp>), TextResource.CantBeEmpty("LookUpUI value"));
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(returnCodeDBColName), this, typeof(RCException<POPForLookUp>), TextResource.CantBeEmpty("Return code column name"));

            fLookUpUI = lookUpUI;
            fReturnCodeColName = returnCodeDBColName;
            fReturnDescColName = returnDescColName;
        } 

        public POPForLookUp(string lookUpUI, string returnCodeColName):this(lookUpUI, returnCodeColName, "")
        {

        }

        /// <summary>
        /// True selects "*" for the description column; false leaves it empty.
        /// </summary>
        public POPForLookUp(string lookUpUI, string returnCodeColName, bool returnAllDescCols): this(lookUpUI, returnCodeColName, returnAllDescCols? RETURN_ALL_LOOKUP_COLS : string.Empty) 
        {
        }

        /// <summary>
        /// The first column is the code column, the second (when given) the description column.
        /// </summary>
        public POPForLookUp(string lookUpUI, string[] returnColNames)
            : this(lookUpUI, returnColNames != null && returnColNames.Length > 0 ? returnColNames[0] : null,
                   returnColNames != null && returnColNames.Length > 1 ? returnColNames[1] : "")
        {
        }

        public string LookUpUI { get { return fLookUpUI; } }
        public string ReturnCodeColName { get { return fReturnCodeColName; } }
        public string ReturnDescColName { get { return fReturnDescColName; } }
        /// <summary>
        /// The only member that can change after construction.
        /// </summary>
        public SQLFilter Filter { get { return fFilter; } set { fFilter = value; } }
    }

    public class POPForLookUps : List<POPForLookUp>
    {
    }
}
