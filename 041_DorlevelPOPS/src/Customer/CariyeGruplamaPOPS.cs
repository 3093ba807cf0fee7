using Dorlevel.POPS.Core.Common;
using Dorlevel.DAL.Core.Customer;

namespace Dorlevel.POPS.Customer;

//#F8# (09/07/2007)
/// <summary>
/// Mşetri Gruplamalara yapılacak tanımlamalarda kullanılacak POP' leri tutar.
/// [TSReportingGroupPOPS'den serialize eder.]
/// </summary>
public class CustomerCode1POPS : TSReportingGroupPOPS<CustomerCode1DAL>
{
    /// <summary>
    /// CustomerCode1POPS Constructor
    /// </summary>
    public CustomerCode1POPS()
    {
        //Yapımcı Kod: Burada yarılara sadece Gruplamaya özel tanımlamalar yapılmalıdır. Tüm POP tanımları TSReportingGroupPOPS te yapılmalıdır.

    }
}

//#F8# (09/07/2007)
/// <summary>
/// Mşetri Gruplamalara yapılacak tanımlamalarda kullanılacak POP' leri tutar.
/// [TSReportingGroupPOPS'den serialize eder.]
/// </summary>
public class CustomerCode2POPS : TSReportingGroupPOPS<CustomerCode2DAL>
{
    /// <summary>
    /// CustomerCode2POPS Constructor
    /// </summary>
    public CustomerCode2POPS()
    {
        //Yapımcı Kod: Burada yarılara sadece Gruplamaya özel tanımlamalar yapılmalıdır. Tüm POP tanımları TSReportingGroupPOPS te yapılmalıdır.

    }
}

//#F8# (09/07/2007)
/// <summary>
/// Mşetri Gruplamalara yapılacak tanımlamalarda kullanılacak POP' leri tutar.
/// [TSReportingGroupPOPS'den serialize eder.]
/// </summary>
public class CustomerCode3POPS : TSReportingGroupPOPS<CustomerCode3DAL>
{
    /// <summary>
    /// CustomerCode3POPS Constructor
    /// </summary>
    public CustomerCode3POPS()
    {
        //Yapımcı Kod: Burada yarılara sadece Gruplamaya özel tanımlamalar yapılmalıdır. Tüm POP tanımları TSReportingGroupPOPS te yapılmalıdır.

    }
}

//#F8# (09/07/2007)
/// <summary>
/// Mşetri Gruplamalara yapılacak tanımlamalarda kullanılacak POP' leri tutar.
/// [TSReportingGroupPOPS'den serialize eder.]
/// </summary>
public class CustomerCode4POPS : TSReportingGroupPOPS<CustomerCode4DAL>
{
    /// <summary>
    /// CustomerCode4POPS Constructor
    /// </summary>
    public CustomerCode4POPS()
    {
        //Yapımcı Kod: Burada yarılara sadece Gruplamaya özel tanımlamalar yapılmalıdır. Tüm POP tanımları TSReportingGroupPOPS te yapılmalıdır.

    }
}

//#F8# (09/07/2007)
/// <summary>
/// Mşetri Gruplamalara yapılacak tanımlamalarda kullanılacak POP' leri tutar.
/// [TSReportingGroupPOPS'den serialize eder.]
/// </summary>
public class CustomerCode5POPS : TSReportingGroupPOPS<CustomerCode5DAL>
{
    /// <summary>
    /// CustomerCode5POPS Constructor
    /// </summary>
    public CustomerCode5POPS()
    {
        //Yapımcı Kod: Burada yarılara sadece Gruplamaya özel tanımlamalar yapılmalıdır. Tüm POP tanımları TSReportingGroupPOPS te yapılmalıdır.

    }
}
