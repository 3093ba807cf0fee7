/*
 * Wraps a COM coclass that is marked hidden, not creatable, in the type library. It declares only
 * the restricted HataVer member, forwarded through IMerkez or Merkez to the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX;

[ComImport]
[Guid("468A9900-22D4-425F-BEC6-A2B1E07DB661")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public class MerkezClass : IMerkez, Merkez
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
    [DispId(204)]
    public virtual extern void HataVer([In] int Kod, [In] [MarshalAs(UnmanagedType.BStr)] string Hata, [In] [MarshalAs(UnmanagedType.BStr)] string Detay);
}
