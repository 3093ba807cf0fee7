/*
 * Declares IDepTransMuh, a dual COM interface inheriting IData whose calls the runtime forwards to
 * the COM object through interop. Late-bound IDispatch callers reach each member by its DispId. It
 * repeats the shared members from IDekont with the same DispIds, in the same order. Its one
 * additional operation, Calistir, takes no arguments and returns nothing.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX
{
    /// <summary>
    /// Member order here fixes the COM vtable layout, so the declarations must stay in this
    /// sequence.
    /// </summary>
    [ComImport]
    [Guid("B03C1F39-2345-4E5B-BF6D-916EAF20A21D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDepTransMuh : IData
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(204)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        void HataVer([In] int Kod, [In][MarshalAs(UnmanagedType.BStr)] string Hata, [In][MarshalAs(UnmanagedType.BStr)] string Detay);

        [DispId(301)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void kayitYeni();

        [DispId(302)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void kayitDuzelt();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(303)]
        void kayitSil();

        [DispId(304)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool kayitOku([In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr)] string Kisit = "");

        [DispId(305)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DorlevelTransaction([In] TTransactionTipi TransactionTipi);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(306)]
        void DorlevelLog([MarshalAs(UnmanagedType.BStr), In] string Aciklama);

        [DispId(307)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int getirAktifNDS([In] TNDSTip NDSTip);

        /// <summary>
        /// BeginIPSBlockData and EndIPSBlockData are declared as a pair with adjacent DispIds, but
        /// nothing in the interface makes a caller invoke them in order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(310)]
        void BeginIPSBlockData();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(311)]
        void EndIPSBlockData();

        /// <summary>
        /// Because Calistir returns void, a failing HRESULT reaches .NET as a COM exception raised
        /// by the runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(408)]
        void Calistir();
    }
}
