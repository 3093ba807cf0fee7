/*
 * Exposes a COM coclass to .NET as a runtime callable wrapper. Constructing KurClass asks COM to
 * create the object registered under the Guid below. Each extern member has no managed body: the
 * runtime forwards the call through IKur or Kur to that object. No managed state is kept here, so
 * all record data lives inside the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX;

/// <summary>
/// The Guid is the CLSID used at creation, so if it is not registered on the machine, `new
/// KurClass()` throws a COMException. ClassInterfaceType.None means callers reach the members only
/// through the implemented interfaces.
/// </summary>
[ComImport]
[Guid("CC18B9A3-B8F2-4AB1-9BFC-5DD117D991CC")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
public class KurClass : IKur, Kur
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(204)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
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

    /// <summary>
    /// The COM boolean result is passed back as a .NET bool. Kisit is sent as a BSTR, and C#
    /// callers may leave it out.
    /// </summary>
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
}
