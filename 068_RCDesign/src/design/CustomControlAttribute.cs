/*
 * Property-only attribute carrying a ControlPath string, given as a named argument; it may appear
 * once per property.
 */
using System;

namespace RCDesign.design
{
    [AttributeUsage(AttributeTargets.Property)]
    public class customControlAttribute: Attribute
    {
        public customControlAttribute() 
        { 
        }

        private string controlPath;

        public string ControlPath
        {
            get { return controlPath; }
            set { controlPath = value; }
        }
    }
}
