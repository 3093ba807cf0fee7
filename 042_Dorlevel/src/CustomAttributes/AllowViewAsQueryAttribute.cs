using System;

namespace Dorlevel.CustomAttributes
{
    /// <summary>
    /// Tells whether the report data manager it marks may also be opened as a query view.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
    public sealed class AllowViewAsQueryAttribute : Attribute
    {
        public AllowViewAsQueryAttribute(bool allow)
        {
            Allow = allow;
        }

        public bool Allow { get; private set; }
    }
}
