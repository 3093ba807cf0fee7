/*
 * Plain serializable record for one nested entry listed under a Property, with its own name,
 * string values, control path, value box, description and default, and no behaviour. Unlike
 * Property, it has no hide flag and no nested list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace RCDesign
{
    [Serializable]
    public class SubProperty
    {
        

        private string controlPath;

        public string ControlPath
        {
            get { return controlPath; }
            set { controlPath = value; }
        }

        private string subName;

        public string SubName
        {
            get { return subName; }
            set { subName = value; }
        }

        private List<string> values;

        public List<string> Values
        {
            get { return values; }
            set { values = value; }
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
        /// Values starts empty and Description starts as "", so adding values needs no null check.
        /// SubName, ControlPath, ValueBoxName, ValueBoxID and DefaultValue remain null until
        /// assigned.
        /// </summary>
        public SubProperty() 
        {
            values = new List<string>();
            description = "";
        }
    }
}
