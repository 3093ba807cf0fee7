/*
 * Wraps a creatable COM coclass with two extern members forwarded to the COM object. It has no
 * HataVer or record members, and its DispIds are 216 and 217.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX;

[ComImport]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
[Guid("AF4D429E-27E2-4F5B-B99D-B007607501FD")]
public class MrpClass : IMrp, Mrp
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(216)]
    public virtual extern void MGPCalistir();

    /// <summary>
    /// GereksinimPlanPrm crosses as a COM interface pointer, so the COM side receives a reference
    /// to the caller's object, not a copy of its values.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(217)]
    public virtual extern void GereksinimPlanlamaOlustur([In] [MarshalAs(UnmanagedType.Interface)] MrpGereksinimPlanOlusturPrm GereksinimPlanPrm);
}
