using Dorlevel.DAL.Core.Workplace;
using Dorlevel.DM.Workplace;

namespace Dorlevel.DM.Core.Workplace
{
    /// <summary>
    /// TBLNWPTra data manager nesnesini temsil eder.
    /// </summary>
    public class TblNWPTraDM : TblNWPTraBaseDM<TBLNWPTraDAL>
    {
    }

    /// <summary>
    /// NWP_TRA data manager nesnesini temsil eder.
    /// </summary>
    public class NWPTraDM:TblNWPTraBaseDM<NWPTraDAL>
    {
        
    }
}
