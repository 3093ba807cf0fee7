/*
 * Wraps a creatable COM coclass implementing MuplanTemelBilgi, the type that
 * MuPlanClass.TemelBilgi returns. Only the restricted, hidden HataVer is declared here, and it is
 * forwarded to the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX;

[ComImport]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("D1A3536C-ABE3-49A0-8791-72E6819D06B7")]
[ClassInterface(ClassInterfaceType.None)]
public class MuplanTemelBilgiClass : IMuplanTemelBilgi, MuplanTemelBilgi
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
    [DispId(204)]
    public virtual extern void HataVer([In] int Kod, [In] [MarshalAs(UnmanagedType.BStr)] string Hata, [In] [MarshalAs(UnmanagedType.BStr)] string Detay);
}
