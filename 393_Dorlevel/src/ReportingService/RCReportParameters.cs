/*
 * Holds report parameter definitions in three synced forms: the list itself, a name index and the
 * RDL ReportParameters list handed to the report. Add rejects duplicate names and updates all
 * three forms. Clear empties all three.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Microsoft.ReportingServices.Design.RdlModel;
using Dorlevel.Core;
using Microsoft.ReportingServices.Design.Serialization;

namespace Dorlevel.ReportingService
{
    public class RCReportParameters : List<RCReportParameterDef>
    {
        public enum DataType { Boolean = 0, DateTime=1, Integer=2, Float=3, String=4 } ;

        private ReportParameters fMSReportParamterList = new ReportParameters();

        /// <summary>
        /// Maps parameter name to definition. Hashtable keys compare strings case-sensitively, so
        /// "Date" and "date" are different parameters.
        /// </summary>
        private Hashtable fIndex = new Hashtable();

        /// <summary>
        /// Finds the report parameter with the given name.
        /// </summary>
        /// <param name="name">The parameter name.</param>
        /// <returns><see cref="RCReportParameterDef"/> object, or null if not found.</returns>
        public RCReportParameterDef FindParameter(string name)
        {
            // A name with no entry gives null. A null name throws ArgumentNullException from the
            // Hashtable indexer.
            return fIndex[name] as RCReportParameterDef;
        }

        /// <summary>
        /// Adds the report parameter to the list.
        /// </summary>
        /// <param name="reportParameter">The report parameter.</param>
        public new void Add(RCReportParameterDef reportParameter)
        {
            // For a duplicate name, the error is raised through RaiseErr. If that returns, nothing
            // is added, so the existing definition stays.
            if (FindParameter(reportParameter.Name) != null)
            {
                RCCoreLib.RaiseErr(this, typeof(RCException<RCReportParameters>),
                    string.Format("An error has occured during adding reportParameter to list. The parameter named {0} already exists in list. ", reportParameter.Name));
                return;
            }
  
            base.Add(reportParameter);
            // base[Count - 1] is the definition just appended. Only this Add and Clear keep the
            // index and the RDL list in step. Other inherited List members such as Remove or
            // Insert change only the list.
            fIndex[reportParameter.Name] = base[Count - 1];

            fMSReportParamterList.Add(reportParameter.GetMSReportParameterInstance());
        }

        public RCReportParameterDef this[string name]
        {
            get { return FindParameter(name); }
        }

        public new void Clear()
        {
            base.Clear();
            fIndex.Clear();
            fMSReportParamterList.Clear();
        }

        internal ReportParameters GetMSReportParameterList()
        {
            return fMSReportParamterList;
        }

    }
}
