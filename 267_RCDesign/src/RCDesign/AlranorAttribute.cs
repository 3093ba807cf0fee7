/*
 * Declares a property attribute that may be applied several times to one property and is not
 * inherited by overrides. It carries a NumberLength fixed at construction and an optional,
 * settable NamedInt.
 */
using System;

namespace RCDesign
{
    [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = true)]
    internal sealed class AlranorAttribute : Attribute
    {
        readonly int numberLength;

        // This is a positional argument
        public AlranorAttribute(int numberlengthparam)
        {
            numberLength = numberlengthparam;
        }

        public int NumberLength
        {
            get { return numberLength; }
        }

        // This is a named argument
        public int NamedInt { get; set; }
    }
}
