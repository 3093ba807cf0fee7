/*
 * Declares IDepoHareket, a dual COM interface that does not derive from IData.
 * YeniHucreHareketKalem takes a BSTR cell code and returns a HucreHareketKalem interface pointer.
 * HucreHareketSil takes an int index.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX
{
    [Guid("51E35A76-62C9-46B9-AE81-DEB2C2CB6222")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDepoHareket
    {
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        HucreHareketKalem YeniHucreHareketKalem([In][MarshalAs(UnmanagedType.BStr)] string HucreKodu);

        [DispId(211)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HucreHareketSil([In] int Index);
    }
}
