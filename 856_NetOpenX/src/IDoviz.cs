/*
 * Declares IDoviz, a dual COM interface inheriting IData. The runtime supplies every body through
 * COM interop. It repeats the shared members declared in IDekont and IDepTransMuh with identical
 * DispIds and order. The one member of its own is DovizKurGuncelle, which takes a date and returns
 * nothing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX
{
    /// <summary>
    /// The vtable is built from this declaration order, so the shared members must stay in sequence
    /// ahead of DovizKurGuncelle.
    /// </summary>
    [Guid("49CB551C-5879-417D-9E5A-0F2740FA874F")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDoviz : IData
    {
        /// <summary>
        /// Restricted and hidden flags keep this out of type-library listings and scripting
        /// clients.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(204)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        void HataVer([In] int Kod, [MarshalAs(UnmanagedType.BStr), In] string Hata, [In][MarshalAs(UnmanagedType.BStr)] string Detay);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(301)]
        void kayitYeni();

        [DispId(302)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void kayitDuzelt();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(303)]
        void kayitSil();

        [DispId(304)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool kayitOku([In] TOkumaTipi OkumaTipi, [In][MarshalAs(UnmanagedType.BStr)] string Kisit = "");

        [DispId(305)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DorlevelTransaction([In] TTransactionTipi TransactionTipi);

        [DispId(306)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DorlevelLog([In][MarshalAs(UnmanagedType.BStr)] string Aciklama);

        [DispId(307)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int getirAktifNDS([In] TNDSTip NDSTip);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(310)]
        void BeginIPSBlockData();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(311)]
        void EndIPSBlockData();

        /// <summary>
        /// By default, COM interop marshals DovTarih, a DateTime, as an OLE Automation DATE. The
        /// value therefore travels as a floating-point day count rather than as .NET ticks.
        /// </summary>
        [DispId(405)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DovizKurGuncelle([In] DateTime DovTarih);
    }
}
