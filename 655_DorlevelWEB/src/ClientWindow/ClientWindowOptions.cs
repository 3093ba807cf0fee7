/*
 * Stores pop-up window options as key/value pairs and turns them into one comma-separated
 * "key=value" string. Each property reads and writes one lowercase key in a shared Hashtable. A
 * getter converts whatever is stored, so a key that was never set reads as false or 0.
 * WindowOption lists only the keys that have been set, in the Hashtable's enumeration order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.ComponentModel.Design;
using Dorlevel.Core;
namespace Dorlevel.WEB.ClientWindow
{
    /// <summary>
    /// ExpandableObjectConverter makes a designer property grid show this object as an expandable
    /// node under the control that owns it. NotifyParentProperty(true) on each property marks that
    /// parent as changed when a nested value is edited.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [ToolboxItem(false)]
    public class ClientWindowOptions
    {

        /// <summary>
        /// A key exists here only after its setter has run, even if it was set to false or 0. Keys
        /// that were never set stay out of WindowOption entirely.
        /// </summary>
        Hashtable fData = new Hashtable();

        [DorlevelCategory()]
        [DefaultValue(false)]
        [System.ComponentModel.NotifyParentProperty(true)]
        public bool FullScreen
        {
            get
            {
                // A key that was never set yields null here, and Convert.ToBoolean(null) returns
                // false, which matches DefaultValue(false). The other boolean properties rely on
                // the same behaviour.
                return Convert.ToBoolean(fData["fullscreen"]);
            }
            set
            {
                fData["fullscreen"] = value;
            }
        }

        [DorlevelCategory()]
        [DefaultValue(false)]
        [System.ComponentModel.NotifyParentProperty(true)]
        public bool ToolBar
        {
            get
            {
                return Convert.ToBoolean(fData["toolbar"]);
            }
            set
            {
                fData["toolbar"] = value;
            }
        }

        [DorlevelCategory()]
        [DefaultValue(false)]
        [System.ComponentModel.NotifyParentProperty(true)]
        public bool TitleBar
        {
            get
            {
                return Convert.ToBoolean(fData["titlebar"]);
            }
            set
            {
                fData["titlebar"] = value;
            }
        }

        [DorlevelCategory()]
        [DefaultValue(false)]
        [System.ComponentModel.NotifyParentProperty(true)]
        public bool MenuBar
        {
            get
            {
                return Convert.ToBoolean(fData["menubar"]);
            }
            set
            {
                fData["menubar"] = value;
            }
        }

        [DorlevelCategory()]
        [DefaultValue(false)]
        [System.ComponentModel.NotifyParentProperty(true)]
        public bool ScrollBars
        {
            get
            {
                return Convert.ToBoolean(fData["scrollbars"]);
            }
            set
            {
                fData["scrollbars"] = value;
            }
        }

        [DorlevelCategory()]
        [DefaultValue(false)]
        [System.ComponentModel.NotifyParentProperty(true)]
        public bool Resizable
        {
            get
            {
                return Convert.ToBoolean(fData["resizable"]);
            }
            set
            {
                fData["resizable"] = value;
            }
        }

        [DorlevelCategory()]
        [DefaultValue(false)]
        [System.ComponentModel.NotifyParentProperty(true)]
        public bool Status
        {
            get
            {
                return Convert.ToBoolean(fData["status"]);
            }
            set
            {
                fData["status"] = value;
            }
        }

        [DorlevelCategory()]
        [DefaultValue(0)]
        [System.ComponentModel.NotifyParentProperty(true)]
        public int Height
        {
            get
            {
                // Convert.ToInt32(null) returns 0 for a key that was never set, which matches
                // DefaultValue(0). Top, Left and Width work the same way.
                return Convert.ToInt32(fData["height"]);
            }
            set
            {
                fData["height"] = value;
            }
        }

        [DorlevelCategory()]
        [DefaultValue(0)]
        [System.ComponentModel.NotifyParentProperty(true)]
        public int Top
        {
            get
            {
                return Convert.ToInt32(fData["top"]);
            }
            set
            {
                fData["top"] = value;
            }
        }

        [DorlevelCategory()]
        [DefaultValue(0)]
        [System.ComponentModel.NotifyParentProperty(true)]
        public int Left
        {
            get
            {
                return Convert.ToInt32(fData["left"]);
            }
            set
            {
                fData["left"] = value;
            }
        }

        [DorlevelCategory()]
        [DefaultValue(0)]
        [System.ComponentModel.NotifyParentProperty(true)]
        public int Width
        {
            get
            {
                return Convert.ToInt32(fData["width"]);
            }
            set
            {
                fData["width"] = value;
            }
        }

        public string WindowOption
        {
            get
            {
                // Builds one "key=value" entry for each stored pair and then joins the entries
                // with commas.
                System.Collections.Generic.List<string> sb =
                    new System.Collections.Generic.List<string>();
                foreach (System.Collections.DictionaryEntry de in fData)
                {
                    // Values are written with ToString, so booleans appear as "True" or "False".
                    // For example, Width=400 and ToolBar=true give the entries "width=400" and
                    // "toolbar=True".
                    sb.Add(de.Key + "=" + de.Value);
                }
                // The order follows Hashtable enumeration, not the order the properties were set
                // in. An empty table produces an empty string.
                return string.Join(",", sb.ToArray());
            }
        }
    }
}
