using System;

namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// Marks a user control as one the page designer may place; Components lists the designer
    /// component codes it stands for (e.g. "RCDSC002").
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class RCDesignerDesignableAttribute : Attribute
    {
        public string Components { get; set; }
    }
}
