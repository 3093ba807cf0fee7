using System.ComponentModel;

namespace Dorlevel.WEB.WebForms.Core.RQ.Common
{
    /// <summary>
    ///  BaseParam serves all derived classes from a base class so that it's possible to
    ///  manage  collection ditor 
    /// </summary>
    [System.Serializable, TypeConverter(typeof(ExpandableObjectConverter)), ToolboxItem(false)]
    public abstract class BaseParam
    {
    }

    /// <summary>
    ///  UIBase param class for DataParam and OptionalDataParam. This is for designer process.
    /// </summary>
    [System.Serializable]
    public abstract class UIBaseParam : BaseParam
    {
        /// <summary>
        /// Each implementation returns one table row; ControlParamDesigner adds these rows in list
        /// order.
        /// </summary>
        public abstract System.Web.UI.WebControls.TableRow GetParamHtmlRow();
    }
}
