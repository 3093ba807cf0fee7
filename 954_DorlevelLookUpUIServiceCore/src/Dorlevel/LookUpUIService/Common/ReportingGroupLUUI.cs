using Dorlevel.DAL.Common;
using Dorlevel.POPS.Common;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Common
{
    /// <summary>
    ///  Abstract class that represents a lookup UI service for the <see cref="ReportingGroupPOPS"/> class.
    /// </summary>
    /// <typeparam name="gtReportingGroupPOPS">The generic type of the <see cref="ReportingGroupPOPS"/>.</typeparam>
    /// <typeparam name="gtReportingGroupDAL">The generic type of <see cref="ReportingGroupDAL"/></typeparam>
    public abstract class ReportingGroupLUUI<gtReportingGroupPOPS, gtReportingGroupDAL> : LookupUI<gtReportingGroupPOPS>
    where gtReportingGroupPOPS : ReportingGroupPOPS<gtReportingGroupDAL>
    where gtReportingGroupDAL : ReportingGroupDAL
    {
        /// <summary>
        /// Gets GridColumns
        /// </summary>
        public override IEnumerable<Dorlevel.Core.UI.NECOPOP> GridColumns
        {
            // Every reporting-group lookup shares these columns. No caption is set here, so each
            // derived class such as AnketIcerikGrupLUUI gives its own.
            get
            {
                yield return NECOPOPS["Code"];
                yield return NECOPOPS["Description"];
            }
        }

        /// <summary>
        /// Gets GridOrderColumns.
        /// </summary>
        public override IEnumerable<Dorlevel.Core.UI.NECOPOP> GridOrderColumns
        {
            get
            {
                // Sorted by Code first, then Description. Changing this order changes the sort for every
                // derived lookup.
                yield return NECOPOPS["Code"];
                yield return NECOPOPS["Description"];
            }
        }
    }
}
