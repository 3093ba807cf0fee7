/*
 * Holds the name of a data field as a parameter, editable in the designer property grid, and trims
 * whatever is assigned through the property.
 */
using System.ComponentModel;
using System.Web.UI.HtmlControls;
using Dorlevel.Core;

namespace Dorlevel.WEB.WebForms.Core.B2B.Common
{
    public class DataFieldParam : BaseParam
    {
        public DataFieldParam() : this("")
        {
        }
        protected string fDataField = "";

        public DataFieldParam(string field)
        {
            // This assigns the argument directly and skips the trimming in the setter, so " Name "
            // stays padded here.
            fDataField = field;
        }

        [NotifyParentPropertyAttribute(true)]
        [Browsable(true)]
        [DorlevelCategory()]
        [DefaultValue("")]
        public string DataField
        {
            get { return fDataField; }
            // Only non-empty values are trimmed, so " Id " becomes "Id" while null and "" are
            // stored unchanged.
            set { fDataField = !string.IsNullOrEmpty(value) ? value.Trim() : value; }
        }

        public HtmlTableRow GetParamHtmlRow()
        {
            return null;
        }
        public HtmlTableRow GetParamHtmlReadOnlyRow()
        {
            return null;
        }
    }
}
