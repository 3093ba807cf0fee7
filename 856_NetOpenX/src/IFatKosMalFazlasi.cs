/*
 * Declares IFatKosMalFazlasi, a dual COM interface. Its single member, get_Fazlalar, is shaped as
 * an indexed getter that returns a double for an int index.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX
{
    [Guid("6A0168B5-609F-4FFB-B9CE-90D502B337E9")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IFatKosMalFazlasi
    {
        [SpecialName]
        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double get_Fazlalar([In] int Index);
    }
}
