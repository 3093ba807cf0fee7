/*
 * Plain serializable record for one named property: a list of string values, nested SubProperty
 * entries, and strings for its control path, value box, description and default. It has no
 * behaviour of its own, and [Serializable] lets it travel with the Category and PropertyGrid
 * objects that contain it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace RCDesign
{
    [Serializable]
    public class Property
    {
        private List<SubProperty> subProperties;

        public List<SubProperty> SubProperties
        {
            get { return subProperties; }
            set { subProperties = value; }
        }

        private string controlPath;

        public string ControlPath
        {
            get { return controlPath; }
            set { controlPath = value; }
        }


        private List<string> values;

        /// <summary>
        /// The setter accepts null, which replaces the empty list the constructor created.
        /// </summary>
        public List<string> Values
        {
            get { return values; }
            set { values = value; }
        }

        private string propName;

        public string PropName
        {
            get { return propName; }
            set { propName = value; }
        }

        private bool hide;

        public bool Hide
        {
            get { return hide; }
            set { hide = value; }
        }

      

        private string valueBoxName;

        public string ValueBoxName
        {
            get { return valueBoxName; }
            set { valueBoxName = value; }
        }

        private string valueBoxID;

        public string ValueBoxID
        {
            get { return valueBoxID; }
            set { valueBoxID = value; }
        }

        private string description;

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        private string defaultValue;

        public string DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }

        /// <summary>
        /// The collections start empty and Description starts as "", so callers can add to
        /// SubProperties and Values at once. PropName, ControlPath, ValueBoxName, ValueBoxID and
        /// DefaultValue stay null until set.
        /// </summary>
        public Property()
        {
            subProperties = new List<SubProperty>();
            values = new List<string>();
            hide = false;
            description = "";
        }
    }
}
