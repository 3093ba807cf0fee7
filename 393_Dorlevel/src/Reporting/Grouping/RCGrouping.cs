using System.ComponentModel;

using Dorlevel.Core;
using Dorlevel.ReportingService;

namespace Dorlevel.Reporting.Grouping
{
    /// <summary>
    /// Grouping class for Table Grouping Managed in RCTableGroup class
    /// </summary>
    public class RCGrouping
    {
        /// <summary>
        /// Not created here; RCTableGroup's constructor assigns an empty list.
        /// </summary>
        public RCReportFieldsBasic GroupingFieldsList { get; set; }

        /// <summary>
        /// If true engine must put a pagebreak at the end of the group
        /// </summary>
        [DefaultValue(false)]
        public bool PageBreakAtEnd { get; set; }

        /// <summary>
        /// If true engine must put a pagebreack at the begining of the group.
        /// </summary>
        [DefaultValue(false)]
        public bool PageBreakAtStart { get; set; }

        
    }
}
