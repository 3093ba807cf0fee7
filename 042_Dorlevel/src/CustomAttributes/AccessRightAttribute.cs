using System;

namespace Dorlevel.CustomAttributes
{
    /// <summary>
    /// Names the screen classes (full type names) whose access right also grants the data manager
    /// it marks.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
    public sealed class AccessRightAttribute : Attribute
    {
        public string Classes { get; set; }
    }
}
