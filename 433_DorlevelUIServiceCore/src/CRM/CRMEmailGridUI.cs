/*
 * Defines grid screens for customer email records and customer contacts. A generic abstract base
 * ties a POPS type to its DAL type through constraints, supplies the caption and yields a shared
 * column list by key from NECOPOPS. Two concrete grids fix the generic arguments and name their
 * business object from the catalog. Each puts its own selection column in front of the shared
 * list, then forwards every base column in order.
 */
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.POPS;
using Dorlevel.POPS.Core;
using Dorlevel.POPS.Core.CRM;
using static Dorlevel.Catalog.Catalogs;

namespace Dorlevel.UIService.Core.CRM
{
    /// <summary>
    /// The constraints require gtPOP to be a POPS type built over the same gtDAL, so a derived grid
    /// cannot pair a POPS class with an unrelated DAL class.
    /// </summary>
    public abstract class BaseEmailGridUI<gtPOP, gtDAL> : InputGridNECOUI<gtPOP>
        where gtDAL : TblCariEmailDAL
        where gtPOP : BaseCariEmailPOPS<gtDAL>
    {
        public override LanguageResource Caption
        {
            // Builds a new resource object on every read, passing the two numbers through as
            // given.
            get { return new LanguageResource(42, 903); }
        }

        /// <summary>
        /// Subclasses override this to add columns, and the grid shows columns in the order they
        /// are yielded.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Because this is an iterator, no lookup runs until the caller enumerates, and
                // each enumeration repeats all 41 lookups.
                yield return NECOPOPS["Adres"];
                yield return NECOPOPS["Ambar"];
                yield return NECOPOPS["AnaGrupKodu"];
                yield return NECOPOPS["Banka"];
                yield return NECOPOPS["CariHesapKodu"];
                yield return NECOPOPS["Cinsiyet"];
                yield return NECOPOPS["Departmani"];
                yield return NECOPOPS["EMailAdresi"];
                yield return NECOPOPS["FaaliyetKoduTip"];
                yield return NECOPOPS["FaaliyetTipi"];
                yield return NECOPOPS["GonderimTalepTarihi"];
                yield return NECOPOPS["GonderimTarihi"];
                yield return NECOPOPS["HareketSayisi"];
                yield return NECOPOPS["HareketTutari"];
                yield return NECOPOPS["KaydedenGrupKodu"];
                yield return NECOPOPS["KaydedenSubeKodu"];
                yield return NECOPOPS["KaydedenKullaniciKodu"];
                yield return NECOPOPS["KayitTarihi"];
                yield return NECOPOPS["Kayitzamani"];
                yield return NECOPOPS["KodBelgeSeri"];
                yield return NECOPOPS["KodBelgeTip"];
                yield return NECOPOPS["Konu"];
                yield return NECOPOPS["KullanimiOzel"];
                yield return NECOPOPS["Misafirtip"];
                yield return NECOPOPS["MusteriTipi"];
                yield return NECOPOPS["Odukod"];
                yield return NECOPOPS["OkunmaTarihi"];
                yield return NECOPOPS["ParaBirimi"];
                yield return NECOPOPS["PerKodu"];
                yield return NECOPOPS["PlasiyerKodu"];
                yield return NECOPOPS["Proje"];
                yield return NECOPOPS["RecId"];
                yield return NECOPOPS["RulotKodu"];
                yield return NECOPOPS["SatisFiyatGrupKodu"];
                yield return NECOPOPS["SatisIsGrubu"];
                yield return NECOPOPS["SatisYapilanSube"];
                yield return NECOPOPS["SatirOzelAlan1"];
                yield return NECOPOPS["SatirOzelAlan2"];
                yield return NECOPOPS["SonHareketTarihi"];
                yield return NECOPOPS["SozlesmeKodu"];
                yield return NECOPOPS["Tutar"];
            }
        }
    }

    public class CRMCariEmailGridUI : BaseEmailGridUI<CRMCariEmailPOPS, CRMCariEmailDAL>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                // Identifies this grid's business object by the catalog constant for customer
                // email.
                return Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_CUSTOMEREMAIL;
            }
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Yielded before the base columns, so the selection column always comes first and
                // every base column follows unchanged.
                yield return NECOPOPS["SelectEmail"];

                foreach (NECOPOP pop in base.GridColumns)
                    yield return pop;
            }
        }
    }

    public class MusteriIrtibatGridUI : BaseEmailGridUI<MusteriIrtibatPOPS, MusteriIrtibatDAL>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                // Uses the contacts constant, while the column set stays shared with the email
                // grid.
                return Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_CUSTOMERCONTACTS;
            }
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Follows the same pattern as the email grid, but uses SelectRecId as the leading
                // selection column.
                yield return NECOPOPS["SelectRecId"];

                foreach (NECOPOP pop in base.GridColumns)
                    yield return pop;
            }
        }
    }
}
