// Stand-in for NetOpenX, the COM automation API of the legacy desktop program (856_NetOpenX holds
// another part of its interop; not served by any registry here): only the members this project
// calls, written from its callers. The desktop program is not here, so the kernel knows no
// company, opens and encrypts nothing, and reports no licence (no extra module, no user).
using System;

namespace NetOpenX
{
    /// <summary>Database kind of a company of the desktop program.</summary>
    public enum TVTTipi
    {
        vtMSSQL,
        vtOracle
    }

    /// <summary>Direction of Kernel.Sifrele: encrypt or decrypt.</summary>
    public enum TSifrelemeTipi
    {
        stSifrele,
        stCoz
    }

    /// <summary>The desktop program's kernel: its companies, sessions, encryption and licence.</summary>
    public interface Kernel
    {
        ISirketList SirketListesi { get; }
        Sirket yeniSirketEx(TVTTipi VTTipi, string SirketAdi, string VTKullanici, string VTSifre,
            string Kullanici, string Sifre, int SubeKodu, bool Secenek1, int Secenek2);
        DorlevelCore yeniDorlevelCore(Sirket Sirket);
        string Sifrele(string Deger, TSifrelemeTipi Tip);
        string SifreleNew(string Deger);
        void SetCallerApplication(object CallerApplication);
        bool get_EkModulVar(int ModulNo);
        int EDorlevelKulSay { get; }
    }

    /// <summary>An open company of the desktop program.</summary>
    public interface Sirket
    {
    }

    /// <summary>The desktop program's core opened on a company.</summary>
    public interface DorlevelCore
    {
        NetLib NetLibDB();
    }

    /// <summary>Database library of a core.</summary>
    public interface NetLib
    {
        object GetNewQuery();
    }

    public interface ISirketList
    {
        int SirketSayisi { get; }
        SirketInfo get_SirketInfo(int Index);
    }

    public interface ISirketInfo
    {
        string SirketAdi { get; }
        int SubeSayisi { get; }
        ISubeInfo get_SubeInfo(int Index);
    }

    public interface SirketInfo : ISirketInfo
    {
    }

    public interface ISubeInfo
    {
        int SubeKodu { get; }
        string SubeIsmi { get; }
    }

    /// <summary>
    /// The kernel without the desktop program: an empty company list, and every call that would
    /// need the program fails. Licence questions always answer no.
    /// </summary>
    public class KernelClass : Kernel, ISirketList
    {
        private object fCallerApplication;

        public ISirketList SirketListesi { get { return this; } }

        public int SirketSayisi { get { return 0; } }

        public SirketInfo get_SirketInfo(int Index)
        {
            throw new ArgumentOutOfRangeException("Index");
        }

        public Sirket yeniSirketEx(TVTTipi VTTipi, string SirketAdi, string VTKullanici, string VTSifre,
            string Kullanici, string Sifre, int SubeKodu, bool Secenek1, int Secenek2)
        {
            throw NotInstalled();
        }

        public DorlevelCore yeniDorlevelCore(Sirket Sirket)
        {
            throw NotInstalled();
        }

        public string Sifrele(string Deger, TSifrelemeTipi Tip)
        {
            throw NotInstalled();
        }

        public string SifreleNew(string Deger)
        {
            throw NotInstalled();
        }

        public void SetCallerApplication(object CallerApplication)
        {
            fCallerApplication = CallerApplication;
        }

        public bool get_EkModulVar(int ModulNo)
        {
            return false;
        }

        public int EDorlevelKulSay { get { return 0; } }

        private static Exception NotInstalled()
        {
            return new NotSupportedException("NetOpenX: the desktop program is not installed.");
        }
    }
}
