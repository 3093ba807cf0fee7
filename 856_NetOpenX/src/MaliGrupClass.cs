/*
 * Wraps the COM coclass with the Guid below so .NET code can create it with new and call it
 * through IMaliGrup or MaliGrup. Every member is an extern stub whose call the runtime marshals to
 * the COM object. HataVer through EndIPSBlockData carry the same DispIds as the matching members
 * of KurClass. SahalariTemizle adds DispId 401.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX;

[ComImport]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("F87455AD-64FB-4588-A87C-693F009BE256")]
[ClassInterface(ClassInterfaceType.None)]
public class MaliGrupClass : IMaliGrup, MaliGrup
{
    /// <summary>
    /// Flagged restricted and hidden in the type library, so type browsers and macro hosts do not
    /// list it. The arguments cross as an int and two BSTRs.
    /// </summary>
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
    /// This is the only member beyond the shared set. It takes and returns nothing, so any effect
    /// is on state held inside the COM object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(401)]
    public virtual extern void SahalariTemizle();
}
