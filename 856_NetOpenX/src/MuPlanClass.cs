/*
 * Wraps a creatable COM coclass that carries the shared record members, with the same DispIds as
 * the other wrappers. It adds two accessors, TemelBilgi and EkBilgi, that return further COM
 * objects. Each returned interface pointer is wrapped by the runtime, so callers reach that data
 * through MuplanTemelBilgi and MuplanEkBilgi references rather than through members of this class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX;

[ComImport]
[Guid("3BB6D0B2-7969-4D2F-A5B0-420BE7EB8019")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
public class MuPlanClass : IMuPlan, MuPlan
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
    /// The COM method returns an interface pointer, and the runtime wraps it in a callable wrapper
    /// typed as MuplanTemelBilgi. MuplanTemelBilgiClass in this namespace implements that type.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(401)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern MuplanTemelBilgi TemelBilgi();

    /// <summary>
    /// Same marshaling as TemelBilgi, with the result typed as MuplanEkBilgi.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(402)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern MuplanEkBilgi EkBilgi();
}
