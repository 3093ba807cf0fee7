using Dorlevel.POPS.Core.Common;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.POPS.Core.CRM;

//#F8# (09/07/2007)
/// <summary>
/// Mşetri Gruplamalara yapılacak tanımlamalarda kullanılacak POP' leri tutar.
/// [TSReportingGroupPOPS'den serialize eder.]
/// </summary>
public class SikayetGrupPOPS : TSReportingGroupPOPS<CRMSkyGrupDAL>
{
    /// <summary>
    /// SikayetGrupPOPS Constructor
    /// </summary>
    public SikayetGrupPOPS()
    {
        //Yapımcı Kod: Burada yarılara sadece Gruplamaya özel tanımlamalar yapılmalıdır. Tüm POP tanımları TSReportingGroupPOPS te yapılmalıdır.

    }
}
