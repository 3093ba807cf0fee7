/*
 * Attribute for a property that stores the path of the control used to edit it.
 */
using System;
using System.Drawing.Design;

namespace RCDesign.design
{
    /// <summary>
    /// Only valid on properties, as CalculateField.Calculate and SQLField.SQL use it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CustomControlAttribute : Attribute
    {
        private string controlPath;

        public string ControlPath
        {
            get { return controlPath;}
            set { controlPath = value;}
        }
    }
}
