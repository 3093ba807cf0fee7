/*
 * Declares IDinamikDepo, a dual COM interface with two parameterless void calls, KalemleriHazirla
 * and HareketleriIsle. Neither returns a status, so failures surface only as COM exceptions.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX
{
    [Guid("B447972E-7CBE-4AC0-B77F-301F80797506")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDinamikDepo
    {
        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void KalemleriHazirla();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(207)]
        void HareketleriIsle();
    }
}
