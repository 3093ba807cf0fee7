/*
 * A serializable name/value pair shown as an expandable property in designers. The constructor
 * stores both strings unchanged, but setting Name through the property trims it.
 */
using System;
using System.ComponentModel;
using Dorlevel.Core;

namespace Dorlevel.WEB.UI.Part {
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [ToolboxItem(false)]
    public class PropertyParam {
        private string fName = "";
        private string fValue = "";

        public PropertyParam() : this("", "") {
        }

        public PropertyParam(string name, string value) {
            fName = name;
            fValue = value;
        }

        [DorlevelCategory]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string Name {
            get { return fName; }
            // Trim is called on the incoming value, so assigning null to Name throws.
            set { fName = value.Trim(); }
        }

        [NotifyParentProperty(true)]
        [DorlevelCategory]
        [DefaultValue("")]
        public string Value {
            get { return fValue; }
            set { fValue = value; }
        }
    }
}
