/*
 * Wraps a creatable COM coclass that combines the shared record members with its own members at
 * DispIds 401 to 408: SonNumaraYaz, SonNumaraOku, Init, Sakla and KalemEkle. KalemEkle hands back
 * a MustahsilKalem wrapper around another COM object. Every extern call is marshaled by the
 * runtime to the underlying object, with strings passed as BSTRs and failing HRESULTs raised as
 * COMException.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX;

[ComImport]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
[Guid("E774DB02-1B6C-4C0F-8A30-4C68858AED50")]
public class MustahsilClass : IMustahsil, Mustahsil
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
    /// SonNumaraYaz sends a string as a BSTR, and SonNumaraOku returns one. The runtime converts
    /// that returned BSTR to a .NET string and frees the native copy.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(401)]
    public virtual extern void SonNumaraYaz([In] [MarshalAs(UnmanagedType.BStr)] string MustahsilNo);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(402)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string SonNumaraOku();

    /// <summary>
    /// CariKod is marshaled as a BSTR. No return value or status is exposed, so a failure shows up
    /// only as a COMException from the failing HRESULT.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(403)]
    public virtual extern void Init([In] [MarshalAs(UnmanagedType.BStr)] string CariKod);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(405)]
    public virtual extern void Sakla();

    /// <summary>
    /// Returns an interface pointer that the runtime wraps as MustahsilKalem. StokKodu goes across
    /// as a BSTR.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(408)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern MustahsilKalem KalemEkle([In] [MarshalAs(UnmanagedType.BStr)] string StokKodu);
}
