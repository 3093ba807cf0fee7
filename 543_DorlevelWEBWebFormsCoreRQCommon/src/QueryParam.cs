/*
 * Holds a pair of query strings, a code query and an order-by text, for designer editing. The
 * constructors and setters store values as given, with no trimming or checking, and the
 * parameterless constructor starts both as "".
 */
using Dorlevel.Core;

namespace Dorlevel.WEB.WebForms.Core.RQ.Common
{
    /// <summary>
    /// QueryParam
    /// </summary>
    public class QueryParam : BaseParam
    {
        #region constructor, destructor

        public QueryParam()
            : this("", "")
        {
        }

        /// <summary>
        /// Arguments are stored unchanged, so null stays null even though the designer default is
        /// "".
        /// </summary>
        public QueryParam(string codequery, string order)
        {
            fCodeQueryStr = codequery;
            fOrderByStr = order;
        }
        #endregion

        #region fields

        private string fCodeQueryStr;
        private string fOrderByStr;

        #endregion //fields

        /// <summary>
        /// QueryParam.CodeQueryStr
        /// </summary>
        [System.ComponentModel.Browsable(true),
         DorlevelCategory,
         System.ComponentModel.DefaultValue(""),
         System.ComponentModel.NotifyParentProperty(true)]
        public string CodeQueryStr
        {
            get { return fCodeQueryStr; }
            // Unlike DataParam's setters, these setters do not trim.
            set { fCodeQueryStr = value; }
        }

        /// <summary>
        /// QueryParam.OrderByStr
        /// </summary>
        [System.ComponentModel.Browsable(true),
         DorlevelCategory,
         System.ComponentModel.DefaultValue(""),
         System.ComponentModel.NotifyParentProperty(true)]
        public string OrderByStr
        {
            get { return fOrderByStr; }
            set { fOrderByStr = value; }
        }

    }
}
