/*
 * Declares IFatKalem, a dual COM interface that does not derive from IData. SeriEkle takes four
 * BSTRs and a double and returns an int. SeriSil and SeriOku each take an int index, and SeriOku
 * returns a KalemSeri interface pointer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX
{
    [Guid("A4B28683-7BD6-4664-8239-9CCC52BD3F3F")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IFatKalem
    {
        [DispId(299)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SeriEkle([In][MarshalAs(UnmanagedType.BStr)] string Seri1, [In][MarshalAs(UnmanagedType.BStr)] string Seri2, [In][MarshalAs(UnmanagedType.BStr)] string Aciklama1, [In][MarshalAs(UnmanagedType.BStr)] string Aciklama2, [In] double Miktar);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(336)]
        void SeriSil([In] int SeriIndex);

        [DispId(337)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        KalemSeri SeriOku([In] int Index);

        /// <summary>
        /// SpecialName and the get_ prefix give this the shape of a property getter that takes an
        /// index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(301)]
        [SpecialName]
        double get_BRCevrim([In] int Index);

        /// <summary>
        /// KarmaKoliIsle and KarmaKoliGuncelle take no arguments and return nothing.
        /// </summary>
        [DispId(335)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void KarmaKoliIsle();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(339)]
        void KarmaKoliGuncelle();
    }
}
