using System;

namespace Dorlevel.Core.UI
{
    /// <summary>
    /// Names one XDoc node (see ActionPropNames and POPActionExpressionAttribute) that an action
    /// field carries. Repeatable, and inherited by subclasses.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class ActionPropNameAttribute : Attribute
    {
        private string fPropName;

        public ActionPropNameAttribute(string propName)
        {
            fPropName = propName;
        }

        public string PropName
        {
            get { return fPropName; }
        }
    }
}
