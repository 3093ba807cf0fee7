/*
 * Declares IDekont, a COM interface that .NET calls through interop. It is dual, so callers bind
 * either early through its vtable or late through IDispatch using each member's DispId. Every
 * member is marked InternalCall and has no body here, because the runtime forwards each call to
 * the COM object, and strings cross as BSTRs. The shared members come first. CDekont, MDekont,
 * BDekont and SDekont follow; each takes a TDekOpr and returns a bool. IhracatKapat closes the
 * list and passes an IhracatKapatmaBilgi interface pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX
{
    /// <summary>
    /// As a ComImport interface, its vtable slots follow the declaration order here. Inserting,
    /// removing or reordering a member shifts every later slot and misroutes early-bound calls.
    /// </summary>
    [Guid("33CD381B-9F77-4762-AB9D-2A81869B0CD0")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDekont : IData
    {
        /// <summary>
        /// Restricted and hidden flags keep this out of type-library browsers and scripting
        /// clients, though .NET code can still call it.
        /// </summary>
        [DispId(204)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HataVer([In] int Kod, [In][MarshalAs(UnmanagedType.BStr)] string Hata, [In][MarshalAs(UnmanagedType.BStr)] string Detay);

        [DispId(301)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void kayitYeni();

        [DispId(302)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void kayitDuzelt();

        [DispId(303)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void kayitSil();

        /// <summary>
        /// Kisit is optional in C#; leaving it out compiles to passing the declared default.
        /// </summary>
        [DispId(304)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool kayitOku([In] TOkumaTipi OkumaTipi, [MarshalAs(UnmanagedType.BStr), In] string Kisit = "");

        [DispId(305)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DorlevelTransaction([In] TTransactionTipi TransactionTipi);

        [DispId(306)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DorlevelLog([MarshalAs(UnmanagedType.BStr), In] string Aciklama);

        [DispId(307)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int getirAktifNDS([In] TNDSTip NDSTip);

        [DispId(310)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginIPSBlockData();

        [DispId(311)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndIPSBlockData();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(445)]
        bool CDekont([In] TDekOpr Opr);

        [DispId(446)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MDekont([In] TDekOpr Opr);

        [DispId(449)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool BDekont([In] TDekOpr Opr);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(454)]
        bool SDekont([In] TDekOpr Opr);

        [DispId(455)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IhracatKapat([In][MarshalAs(UnmanagedType.Interface)] IhracatKapatmaBilgi IhracatKapatmaBilgi);
    }
}
