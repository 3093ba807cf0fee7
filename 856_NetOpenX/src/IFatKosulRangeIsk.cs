/*
 * Declares IFatKosulRangeIsk, a dual COM interface. Its single member, get_Iskler, is shaped as an
 * indexed getter that returns a double for an int index.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX
{
    [Guid("16C89BF2-0FB9-43AC-ADF8-F3852467AA0A")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IFatKosulRangeIsk
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(204)]
        [SpecialName]
        double get_Iskler([In] int Index);
    }
}
