/*
 * Holds one named group of Property entries with a hide flag and a description. The converter lets
 * a component-model grid expand its members in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace RCDesign
{
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Category
    {
        private List<Property> properties;

        public List<Property> Properties
        {
            get { return properties; }
            set { properties = value; }
        }

        private string catName;

        public string CatName
        {
            get { return catName; }
            set { catName = value; }
        }

        private bool hide;

        public bool Hide
        {
            get { return hide; }
            set { hide = value; }
        }

        private string description;

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public Category()
        {
            // Starts with an empty list, Hide false and Description "", while CatName stays null
            // until set.
            properties = new List<Property>();            
            hide = false;
            description = "";
        }
    }
}
