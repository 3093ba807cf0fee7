/*
 * Wraps a creatable COM coclass that also raises COM events. ComSourceInterfaces names
 * IMaliyetMuhasebesiEvents as its source interface, and implementing
 * IMaliyetMuhasebesiEvents_Event lets .NET code attach handlers that the runtime connects to the
 * object. Calls on the extern members are forwarded to the COM object. The shared members keep the
 * same DispIds as in the other wrappers, and Calistir sits at DispId 410.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX;

/// <summary>
/// The string is a null-separated list of source interface names, ended by the doubled null. The
/// name must match the events interface's full .NET name for the runtime to find it when handlers
/// are attached.
/// </summary>
[ComImport]
[ComSourceInterfaces("NetOpenX.IMaliyetMuhasebesiEvents\0\0")]
[Guid("CC4A5470-1C58-4115-9179-0332DD4D6824")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class MaliyetMuhasebesiClass : IMaliyetMuhasebesi, MaliyetMuhasebesi, IMaliyetMuhasebesiEvents_Event
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
    [DispId(204)]
    public virtual extern void HataVer([In] int Kod, [In] [MarshalAs(UnmanagedType.BStr)] string Hata, [In] [MarshalAs(UnmanagedType.BStr)] string Detay);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(301)]
    public virtual extern void kayitYeni();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(302)]
    public virtual extern void kayitDuzelt();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(303)]
    public virtual extern void kayitSil();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(304)]
    public virtual extern bool kayitOku([In] TOkumaTipi OkumaTipi, [In] [MarshalAs(UnmanagedType.BStr)] string Kisit = "");

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(305)]
    public virtual extern void DorlevelTransaction([In] TTransactionTipi TransactionTipi);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(306)]
    public virtual extern void DorlevelLog([In] [MarshalAs(UnmanagedType.BStr)] string Aciklama);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(307)]
    public virtual extern int getirAktifNDS([In] TNDSTip NDSTip);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(310)]
    public virtual extern void BeginIPSBlockData();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(311)]
    public virtual extern void EndIPSBlockData();

    /// <summary>
    /// Takes no arguments and returns nothing. A failing HRESULT from the COM side surfaces as a
    /// COMException.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(410)]
    public virtual extern void Calistir();
}
