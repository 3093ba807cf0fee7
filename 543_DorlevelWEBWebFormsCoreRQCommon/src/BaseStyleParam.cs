using System.ComponentModel;
using Dorlevel.Core;

namespace Dorlevel.WEB.WebForms.Core.RQ.Common
{
    /// <summary>
    ///  BaseStyleParam serves all derived classes from a base class so that it's possible to
    ///  manage  collection ditor 
    /// </summary>
    [System.Serializable, TypeConverter(typeof(ExpandableObjectConverter)), ToolboxItem(false)]
    public abstract class BaseStyleParam
    {
    }



    /// <summary>
    /// Sealed. Both widths are Unit.Empty until set; the designer DefaultValue is given as an empty
    /// string.
    /// </summary>
    [System.Serializable]
    public sealed class SummaryPageStyleParam : BaseStyleParam
    {
        /// <summary>
        /// SummaryPageStyleParam.TableWidth
        /// </summary>
        [DorlevelCategory,
        NotifyParentProperty(true),
        DefaultValue("")]
        public System.Web.UI.WebControls.Unit TableWidth { get; set; }

        /// <summary>
        /// SummaryPageStyleParam.CaptionWidth
        /// </summary>
        [NotifyParentProperty(true),
        DorlevelCategory,
          DefaultValue("")]
        public System.Web.UI.WebControls.Unit CaptionWidth { get; set; }
    }
}
