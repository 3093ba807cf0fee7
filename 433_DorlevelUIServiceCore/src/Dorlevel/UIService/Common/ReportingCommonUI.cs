/*
 * Base for reporting grids over ReportingPOPS. It fixes nine columns and a shared caption, and
 * leaves report deletion and active report loading to subclasses. Subclasses pick their own
 * catalog keys for those calls, as ReportingTSUI does.
 */
using System.Collections.Generic;

using RCPOPS = Dorlevel.POPS;
using RCDALS = Dorlevel.DAL.Common;
using Dorlevel.Core;

namespace Dorlevel.UIService.Common
{
    public abstract class ReportingCommonUI : Dorlevel.Core.UI.GridNECOUI<Dorlevel.POPS.Common.ReportingPOPS>
    {
        public abstract void DeleteReport(int ReportId);
      
        /// <summary>
        /// T must derive from TBLReportingContentCommonDAL, which lets each caller choose the exact
        /// content type it expects back.
        /// </summary>
        public abstract T GetActiveReport<T>(int ReportId) where T : Dorlevel.DAL.Common.TBLReportingContentCommonDAL;

        public override IEnumerable<Dorlevel.Core.UI.NECOPOP> GridColumns
        {
            get
            {
                // Grid order runs from the ShowReport column first to DELETEREPORT last.
                yield return NECOPOPS["ShowReport"];
                yield return NECOPOPS["ReportTime"];
                yield return NECOPOPS["ReportDescription"];
                yield return NECOPOPS["VIEWSTATUSASSTRING"];
                yield return NECOPOPS["OwnerName"];
                yield return NECOPOPS["SHAREREPORT"];
                yield return NECOPOPS["COMMENTREPORT"];
                yield return NECOPOPS["VIEWCOMMENTS"];
                yield return NECOPOPS["DELETEREPORT"];
            }
        }
  
        /// <summary>
        /// Raporlama Gövde Baslık.
        /// </summary>
        public override Dorlevel.Core.LanguageResource Caption
        {
            get
            {
                return new Dorlevel.Core.LanguageResource(117); // RAPORLAMA
            }
        }


    }
}
