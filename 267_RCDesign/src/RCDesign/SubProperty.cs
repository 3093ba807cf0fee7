/*
 * Serializable holder for one sub-setting: its name, its list of values, the value box name and
 * ID, a description, a default value and a control path. Each property only reads or writes its
 * own backing field. The constructor gives the values list and the description non-null starting
 * values, while every other string starts as null.
 */
using System;
using System.Collections.Generic;

namespace RCDesign
{
    [Serializable]
    public class SubProperty
    {
        private string subName;
        private List<string> values;
        private string valueBoxName;
        private string valueBoxID;
        private string description;
        private string defaultValue;        
        private string controlPath;

        public string ControlPath
        {
            get
            {
                return controlPath;
            }
            set
            {
                controlPath = value;
            }
        }

        public string SubName
        {
            get
            {
                return subName;
            }
            set
            {
                this.subName = value;
            }
        }

        /// <summary>
        /// The getter returns the list itself, so adding to it changes this object. The setter
        /// replaces the reference and accepts null, which makes later reads return null.
        /// </summary>
        public List<string> Values
        {
            get
            {
                return values;
            }
            set
            {
                this.values = value;
            }
        }

        public string ValueBoxName
        {
            get
            {
                return valueBoxName;
            }
            set
            {
                this.valueBoxName = value;
            }
        }

        public string ValueBoxID
        {
            get
            {
                return valueBoxID;
            }
            set
            {
                this.valueBoxID = value;
            }
        }

        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                this.description = value;
            }
        }

        public string DefaultValue
        {
            get
            {
                return defaultValue;
            }
            set
            {
                this.defaultValue = value;
            }
        }

        /// <summary>
        /// Only values and description get defaults here. subName, valueBoxName, valueBoxID,
        /// defaultValue and controlPath stay null until they are assigned.
        /// </summary>
        public SubProperty()
        {
            this.values = new List<string>();
            this.description = "";
        }
    }
}
