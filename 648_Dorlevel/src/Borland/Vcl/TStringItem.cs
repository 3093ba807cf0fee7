/*
 * Pairs a string with an arbitrary object in a single value type.
 */
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
    [StructLayout(LayoutKind.Auto)]
    public struct TStringItem
    {
        public string FString;
        public object FObject;
    }
}
