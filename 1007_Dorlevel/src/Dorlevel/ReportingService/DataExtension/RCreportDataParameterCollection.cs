/*
 * An ArrayList of report parameters with lookup by name. GetByName scans in order and returns the
 * first match, or null if none matches.
 */
using System.Collections;
using System.Collections.Generic;
using Microsoft.ReportingServices.DataProcessing;

namespace Dorlevel.ReportingService.DataExtension
{
    public class RCreportDataParameterCollection : ArrayList, IDataParameterCollection
    {
        public new object this[string index]
        {
            get
            {
                // When no name matches, GetByName returns null and IndexOf usually returns -1, so
                // the ArrayList indexer throws ArgumentOutOfRangeException.
                return this[IndexOf(GetByName(index))];
            }
            set
            {
                this[IndexOf(GetByName(index))] = value;
            }

        }

        public RCReportDataParameter GetByName(string aParameterName)
        {
            RCReportDataParameter vResult = null;
            IEnumerator vEnumerator = GetEnumerator();
            while (vEnumerator.MoveNext())
            {
                // Each element is cast to RCReportDataParameter, so any other IDataParameter type
                // in the list throws InvalidCastException.
                if (((RCReportDataParameter)vEnumerator.Current).ParameterName == aParameterName)
                {
                    vResult = (RCReportDataParameter)vEnumerator.Current;
                    break;
                }
            }
            return vResult;
        }

        public int Add(IDataParameter value)
        {
            return base.Add(value);
        }

        public override int Add(object value)
        {
            // The cast makes an ArrayList-style add of a non-parameter object throw
            // InvalidCastException instead of storing it.
            return this.Add((IDataParameter)value);
        }
    }

}
