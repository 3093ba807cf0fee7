using System;
using System.Collections.Generic;
using System.Linq;

using Dorlevel.Core;
using Dorlevel.ReportingService;

namespace Dorlevel.Reporting.Grouping
{
    /// <summary>
    /// Grouping Information of the Report. This grouping managed to grouping rows of your table and doesn't fit for SQL Grouping
    /// </summary>
    public class RCReportGroupingInformation
    {
        public List<RCTableGroup> TableGroups { get; set; }

        public RCReportGroupingInformation()
        {
            // Starts empty, so AddNewTableGroup can add without a null check.
            TableGroups = new List<RCTableGroup>();
        }
        
        public RCTableGroup AddNewTableGroup(int groupPriorIndex, int groupHeaderRowCount, int groupFooterRowCount)
        {
            RCTableGroup tableGroup = new RCTableGroup(groupPriorIndex, groupHeaderRowCount, groupFooterRowCount);
            TableGroups.Add(tableGroup);
            return tableGroup;
        }

        /// <summary>
        /// Sorts table grouping with its priority numbers from small to bigger
        /// </summary>
        internal void SortTableGroupsByPriorLevel()
        {
            // CompareTo raises for two different groups with the same priority index, so sorting
            // also checks that indexes are unique. The lowest index sorts first.
            TableGroups.Sort(delegate(RCTableGroup t1, RCTableGroup t2) 
            { 
                return t1.CompareTo(t2); 
            });
        }
    }
   
}
