using System;
using System.Collections.Generic;
using Dorlevel.POPS.Params;
using Dorlevel.UIService.Common;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.DM.Core.Invoice;
using Dorlevel.Core;
using System.Web.UI;
using Dorlevel.WEB.UI.Params.Common;

namespace Dorlevel.WEB.UI.Params.Core.Invoice
{
    /// <summary>
    /// Gorunus dışı parametre kumanda üzerinde kullanılacak nitelikleri taşır.
    /// Kumandaların ekran üzerindeki görüntülerinin ayarlanabildiği sınıftır.
    /// Ayarlanabilen nitelikler
    /// 
    /// - Mal Bazlı İskonto ile Mal Fazlası İskonto arasındaki hiyerarşi(Dependent POP List)
    /// - Dependent POP tanımlanmış alanın değiştirildiğinde gerçekleşecek olaylar ve sonuçları.
    /// - POP ile ilgili parametreleri ayarlanabilen alanları içerir -ControlBaseUI CAPTION etc.
    /// 
    /// </summary>
    public sealed class ParamUIPurchase_Genel1 : ParamCustomUI<ParamPOPsPurchase, AFATUPRM>
    {
        public override String BusinessObjectTypeName
        {
            // Assembly-qualified form: the type name first, then the assembly name after the
            // comma.
            get { return "Dorlevel.DM.Core.Invoice.AFATUPRMDM,RCBusiness"; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(LanguageResouceTypes.Default, 182); }
        }

        public override IEnumerable<POPDependency> DependentPOPs()
        {
            // Null means this screen declares no linked fields, so no field is enabled, disabled
            // or reset by a dependency.
            return null;
        }

        public override void OnDependencyCheck(NECOPOP srcPOP, NECOPOP affectedPOP, String scrPOPValue, ref DependencyState affectedPOPState)
        {
            // Never changes the state.
            return;
        }

        public override IEnumerable<NECOPOP> UsedPOPKeyList()
        {
            // Yielded lazily, so each NECOPOPS lookup runs only when the list is enumerated. These
            // are the same six keys that ParamUIPurchase_Genel2 uses.
            yield return NECOPOPS["MAL_BAZI_ISKONTOSU"];
            yield return NECOPOPS["MAL_FAZLASI_ISKONTO"];
            yield return NECOPOPS["MAL_FAZLASI_KDVSI"];
            yield return NECOPOPS["MALFAZKDVSIBRUTNET"];

            yield return NECOPOPS["ISKONTO3"];
            yield return NECOPOPS["ISKONTO3_TANIM"];

        }
    }
}
