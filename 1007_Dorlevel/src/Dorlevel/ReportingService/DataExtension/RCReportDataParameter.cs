/*
 * A plain name-and-value holder for one report parameter. RCReportDataReader copies each one into
 * an RCDataParameter before it calls the reporting service.
 */
using System;
using Microsoft.ReportingServices.DataProcessing;

namespace Dorlevel.ReportingService.DataExtension
{
    public class RCReportDataParameter : IDataParameter
    {
        private string fParamName;
        private Object fValue;

        /// <summary>
        /// Initializes a new instance of the Parameter class.
        /// </summary>
        public RCReportDataParameter() {

        }

        /// <summary>
        /// Initializes a new instance of the Parameter class.
        /// </summary>
        public RCReportDataParameter(string aParameterName, object value)
        {
            this.fParamName = aParameterName;
            // Assigns through the Value property rather than the field, and since the setter only
            // assigns fValue, the effect is the same.
            this.Value = value;
        }

        public string ParameterName
        {
            get
            {
                return this.fParamName;
            }
            set
            {
                this.fParamName = value;
            }
        }

        public object Value
        {
            get
            {
                return this.fValue;
            }
            set
            {
                this.fValue = value;
            }
        }
    }
}
