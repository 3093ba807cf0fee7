/*
 * Holds the pair of field names that link a parent to a child, edited in the designer as two
 * string properties. Values are stored as given, without trimming or checks, and the parameterless
 * constructor leaves both as "".
 */
using Dorlevel.Core;

namespace Dorlevel.WEB.WebForms.Core.RQ.Common
{
    /// <summary>
    /// ReleationParam
    /// </summary>
    public class ReleationParam : BaseParam
    {
       
        #region constructor, destructor
        public ReleationParam() { }
        #endregion

        #region fields
        private string fParentFieldName = "";
        private string fChildFieldName = "";
        #endregion

        #region constructor

        /// <summary>
        /// Stores both names unchanged; null is kept as null, unlike the "" field defaults.
        /// </summary>
        public ReleationParam(string parentFieldName, string childFieldName)
        {
            fParentFieldName = parentFieldName;
            fChildFieldName = childFieldName;
        }
        #endregion

        /// <summary>
        /// ReleationParam.ParentFieldName
        /// </summary>
        [System.ComponentModel.Browsable(true),
         DorlevelCategory,
         System.ComponentModel.DefaultValue(""),
         System.ComponentModel.NotifyParentProperty(true)]
        public string ParentFieldName
        {
            get { return fParentFieldName; }
            // No trimming here, unlike DataParam's string setters, so surrounding spaces stay in
            // the stored name.
            set { fParentFieldName = value; }
        }

        /// <summary>
        /// Releationparam.CHildFieldName
        /// </summary>

        [System.ComponentModel.Browsable(true),
         DorlevelCategory,
         System.ComponentModel.DefaultValue(""),
         System.ComponentModel.NotifyParentProperty(true)]
        public string ChildFieldName
        {
            get { return fChildFieldName; }
            // Written as given, so a null passed in replaces the "" default.
            set { fChildFieldName = value; }
        }
    }
}
