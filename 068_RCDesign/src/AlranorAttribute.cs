/*
 * Declares an attribute that can be placed several times on one property, is not inherited by
 * overrides, and carries a fixed NumberLength and an optional NamedInt.
 */
using System;

namespace RCDesign
{
    [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = true)]
    sealed class AlranorAttribute : Attribute
    {
        readonly int numberLength;
        public AlranorAttribute(int numberlengthparam)
        {
            this.numberLength = numberlengthparam;
            NumberLength = numberlengthparam;
        }

        public int NumberLength { get; private set; }
        public int NamedInt { get; set; }
    }
}
