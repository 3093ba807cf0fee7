/*
 * Describes one editable property for the designer's property grid: its name, allowed values,
 * sub-properties, display box IDs, description, default and editor control path. The constructor
 * gives it empty lists and an empty description. The remaining string settings start as null and
 * must be set by the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace RCDesign
{
    [Serializable()]
    public class Property 
    {
        /// <summary>
        /// Created empty so callers can add without a null check, unless the setter replaces it
        /// with null.
        /// </summary>
        private List<SubProperty> subProperties;
        private List<String> values;
        private String propName;
        /// <summary>
        /// False by default, so a new property is shown.
        /// </summary>
        private bool hide;
        private string valueBoxID;
        private string valueBoxName;
        private string description;
        private string defaultValue;
        /// <summary>
        /// Path to a user control for editing the value; it is null until set.
        /// </summary>
        private string controlPath;

        public string ControlPath
        {
            get { return controlPath; }
            set { controlPath = value; }
        }

        public List<SubProperty> SubProperties
        {
            get { return subProperties; }
            set { subProperties = value; }
        }
        public List<String> Values
        {
            get { return values; }
            set { values = value; }
        }
        public String PropName
        {
            get { return propName; }
            set { propName = value; }
        }
        public bool Hide
        {
            get { return hide; }
            set { hide = value; }
        }
        public String ValueBoxName
        {
            get { return valueBoxName; }
            set { valueBoxName = value; }
        }
        public String ValueBoxID
        {
            get { return valueBoxID; }
            set { valueBoxID = value; }
        }
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        public string DefaultValue
        {
            get
            {
                return defaultValue;
            }
            set
            {
                defaultValue = value;
            }
        }

        /// <summary>
        /// Only the lists and description get values here; PropName, ValueBoxID, ValueBoxName,
        /// DefaultValue and ControlPath stay null.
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
