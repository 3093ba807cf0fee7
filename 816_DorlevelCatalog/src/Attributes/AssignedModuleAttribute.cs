using System;

namespace Dorlevel.Catalog.Attributes
{
    /// <summary>
    /// Names the module path (e.g. "NDM.Core.RQ") that the keys of a module catalog class start
    /// with.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class AssignedModuleAttribute : Attribute
    {
        private string fModuleName;

        public AssignedModuleAttribute(string moduleName)
        {
            fModuleName = moduleName;
        }

        public string ModuleName
        {
            get { return fModuleName; }
        }
    }
}
