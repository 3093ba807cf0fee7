// Stand-in for the rest of NetOpenX's COM type library, the automation API of the legacy desktop
// program (not served by any registry here): the interfaces and enums that the interop classes of
// 856_NetOpenX name and no part holds, plain and with no members of their own (856's classes declare
// the members they call). The desktop program's COM server is not here, so creating a coclass of
// 856 fails at COM activation.
namespace NetOpenX
{
    /// <summary>How kayitOku positions on a record. Its values are the desktop program's; no code here names one.</summary>
    public enum TOkumaTipi
    {
    }

    /// <summary>The transaction step that DorlevelTransaction starts, commits or rolls back.</summary>
    public enum TTransactionTipi
    {
    }

    /// <summary>The number series (NDS) whose active number getirAktifNDS returns.</summary>
    public enum TNDSTip
    {
    }

    /// <summary>The operation of a cash, customer, bank or stock voucher (IDekont).</summary>
    public enum TDekOpr
    {
    }

    /// <summary>Base interface of the record objects (read, new, edit, delete).</summary>
    public interface IData
    {
    }

    public interface IKur
    {
    }

    public interface Kur : IKur
    {
    }

    public interface IMaliGrup
    {
    }

    public interface MaliGrup : IMaliGrup
    {
    }

    public interface IMaliyetMuhasebesi
    {
    }

    public interface MaliyetMuhasebesi : IMaliyetMuhasebesi
    {
    }

    /// <summary>Events of the cost accounting object (IMaliyetMuhasebesiEvents).</summary>
    public interface IMaliyetMuhasebesiEvents_Event
    {
    }

    public interface IMerkez
    {
    }

    public interface Merkez : IMerkez
    {
    }

    public interface IMrp
    {
    }

    public interface Mrp : IMrp
    {
    }

    /// <summary>Parameters of Mrp.GereksinimPlanlamaOlustur.</summary>
    public interface MrpGereksinimPlanOlusturPrm
    {
    }

    public interface IMuPlan
    {
    }

    public interface MuPlan : IMuPlan
    {
    }

    public interface IMuplanTemelBilgi
    {
    }

    /// <summary>Basic data of an account plan entry (MuPlan.TemelBilgi).</summary>
    public interface MuplanTemelBilgi : IMuplanTemelBilgi
    {
    }

    /// <summary>Extra data of an account plan entry (MuPlan.EkBilgi).</summary>
    public interface MuplanEkBilgi
    {
    }

    public interface IMustahsil
    {
    }

    public interface Mustahsil : IMustahsil
    {
    }

    /// <summary>A line of a producer receipt (Mustahsil.KalemEkle).</summary>
    public interface MustahsilKalem
    {
    }

    public interface INetGuvenlik
    {
    }

    public interface NetGuvenlik : INetGuvenlik
    {
    }

    /// <summary>A cell movement line of a warehouse movement (IDepoHareket.YeniHucreHareketKalem).</summary>
    public interface HucreHareketKalem
    {
    }

    /// <summary>A serial of an invoice line (IFatKalem.SeriOku).</summary>
    public interface KalemSeri
    {
    }

    /// <summary>Export closing data of IDekont.IhracatKapat.</summary>
    public interface IhracatKapatmaBilgi
    {
    }
}
