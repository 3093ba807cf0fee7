// Stand-in for the slider's postback settings of Infragistics.Web.UI.EditorControls (not served by any
// registry here): only the flag this project's slider code reads.
using System.ComponentModel;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.EditorControls
{
    /// <summary>Which slider events also go to the server.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class SliderAutoPostBackFlags
    {
        private AutoPostBackFlag _valueChanged = AutoPostBackFlag.Off;

        /// <summary>Whether a changed value posts back, and how.</summary>
        [DefaultValue(AutoPostBackFlag.Off)]
        [NotifyParentProperty(true)]
        public AutoPostBackFlag ValueChanged
        {
            get { return _valueChanged; }
            set { _valueChanged = value; }
        }
    }
}
