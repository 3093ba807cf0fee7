using Dorlevel.POPS.Common;
using Dorlevel.Database.DAL;

namespace Dorlevel.UIService.Common
{
    /// <summary>
    /// Design time aşamasında hazırlanmış User Control ile çizilen parametre ekranlarının referans aldığı sınıftır.
    /// </summary>
    public abstract class ParamCustomUI<paramPOPs, paramDAL> : ParamBaseUI<paramPOPs, paramDAL>
        where paramPOPs : ParamPOPS<paramDAL>
        where paramDAL : NECODALRoot
    {
    }
}
