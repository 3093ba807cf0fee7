using System;
using Dorlevel.Core;

namespace Dorlevel.Customization
{
    /// <summary>
    /// Marks a class that may not be customized; CustomizationCoreLib raises ExceptionType for it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class DenyCustomizationAttribute : Attribute
    {
        public static Type ExceptionType
        {
            get { return typeof(RCException<DenyCustomizationAttribute>); }
        }
    }
}
