using System;
using System.Collections.Generic;
using System.ComponentModel;

using Dorlevel.Core;
using SRC = Dorlevel.Core.RCCoreLib;
using Dorlevel.ReportingService;

namespace Dorlevel.Reporting.Grouping
{
    /// <summary>
    /// Table grouping info. This class designates the report grouping header and footer. 
    /// This grouping managed to grouping rows of your table and doesn't fit for SQL Grouping
    /// </summary>
    public class RCTableGroup: IComparable<RCTableGroup>
    {
        /// <summary>
        /// Both maps are keyed by row number, and each value is the hidden expression for that row.
        /// </summary>
        private Dictionary<int, string> fGroupFooterRowVisibility = new Dictionary<int, string>();
        private Dictionary<int, string> fGroupHeaderRowVisibility = new Dictionary<int, string>();

        private int fGroupHeaderRowCount;
        internal int GroupHeaderRowCount { get { return fGroupHeaderRowCount; } }

        private int fGroupFooterRowCount;
        internal int GroupFooterRowCount { get { return fGroupFooterRowCount; } }

        private int fGroupPriorIndex;
        internal int GroupPriorIndex { get { return fGroupPriorIndex ; } }
        
        internal Dictionary<int, string> GroupFooterRowVisibility { get { return fGroupFooterRowVisibility; } }
        internal Dictionary<int, string> GroupHeaderRowVisibility { get { return fGroupHeaderRowVisibility; } }

        /// <summary>
        /// Sets the visibility expression of the group footer row. 
        /// The expression set to RDLExpression attribute of RCReportField where IsDisplayForFooter attribute is set to true.
        /// </summary>
        /// <param name="rowNo"></param>
        /// <param name="hiddenExpression"></param>
        public void SetGroupFooterRowVisibility(int rowNo, string hiddenExpression)
        {
            SRC.Assert(rowNo > fGroupFooterRowCount, string.Format("Row number must be less than GroupFooterRowCount!"));
            SRC.Assert(fGroupFooterRowVisibility.ContainsKey(rowNo), string.Format("Visibility expression for row {0} already has been set", rowNo));
        
            fGroupFooterRowVisibility[rowNo] = hiddenExpression;
        }

        /// <summary>
        /// Sets the visibility expression of the group header row. 
        /// The expression set to RDLExpression attribute of RCReportField where IsDisplayForHeader attribute is set to true.
        ///  </summary>
        /// <param name="rowNo"></param>
        /// <param name="hiddenExpression"></param>
        public void SetGroupHeaderRowVisibility(int rowNo, string hiddenExpression)
        {
            SRC.Assert(rowNo > fGroupHeaderRowCount, string.Format("Row number must be less than GroupHeaderRowCount!"));
            SRC.Assert(fGroupHeaderRowVisibility.ContainsKey(rowNo), string.Format("Visibility expression for row {0} already has been set", rowNo));

            fGroupHeaderRowVisibility[rowNo] = hiddenExpression;
        }

        /// <summary>
        /// Report field data list for the group headerline. It's rows and columns positions are used in the reult table 
        /// accordingly their values are designed
        /// </summary>
        public FooterFieldDatas GroupHeaderDataList { get; set;}

        /// <summary>
        /// Report footer field list for creating group footer line where it's rows and columns positions are used in the reult table 
        /// accordingly their values are designed
        /// </summary>
        public FooterFieldDatas GroupFooterDataList { get; set; }

       
        /// <summary>
        /// Addtional functionality for hiding/showing subgroups with a button
        /// </summary>
        [DefaultValue(true)]
        public bool EnableToggling { get; set; }


        /// <summary>
        /// if group is large one group header rows will be repated in the next page on the print
        /// </summary>
        public bool RepeatHeaderOnNewPage { get; set; }

        /// <summary>
        /// This group's Grouping object definition
        /// </summary>
        public RCGrouping Grouping { get; set; }
        #region Constructors

        /// <summary>
        /// Grouping and its field list are created here, so callers can add grouping fields
        /// directly. GroupHeaderDataList and GroupFooterDataList are not created and stay null
        /// until assigned.
        /// </summary>
        public RCTableGroup(int groupPriorIndex, int groupHeaderRowCount, int groupFooterRowCount)
        {
            fGroupFooterRowCount = groupFooterRowCount;
            fGroupHeaderRowCount = groupHeaderRowCount;
            fGroupPriorIndex = groupPriorIndex;
            Grouping = new RCGrouping();
            Grouping.GroupingFieldsList = new RCReportFieldsBasic();
        }
        
        #endregion

        /// <summary>
        /// Orders by GroupPriorIndex, ascending. Two different groups that both have index 1 raise
        /// a duplicate-priority error.
        /// </summary>
        public int CompareTo(RCTableGroup other)
        {
            if (GroupPriorIndex < other.GroupPriorIndex)
            {
                return -1;
            }

            if (GroupPriorIndex > other.GroupPriorIndex)
            {
                return 1;
            }
          
            // Equals is not overridden in this class, so this is a reference check. List.Sort may
            // compare an item with itself, and that case must return 0.
            if (Equals(other))
            {
                return 0;
            }

            RCCoreLib.RaiseErr(this, typeof(RCException<RCTableGroup>), string.Format("Duplicated Grouping Priority Index : {0}", other.GroupPriorIndex));  
            return 0;
        }
    }
}
