/*
 * Wraps one RDL ReportParameter and exposes its name, type and query use through the Dorlevel-side
 * DataType enum. By default a new parameter is nullable, allows blank input and uses its name as
 * its prompt. The wrapped instance is the same one handed to the report's parameter list, so the
 * setters change what gets serialized.
 */
using Microsoft.ReportingServices.Design.RdlModel;

namespace Dorlevel.ReportingService
{
    public class RCReportParameterDef
    {
        private ReportParameter fMSparameter;

        public RCReportParameterDef(string name, RCReportParameters.DataType dataType, bool isUsedInQuery)
        {
            fMSparameter = new ReportParameter();
            fMSparameter.Name = name;
            // Enums are cast by numeric value, so RCReportParameters.DataType must keep the same
            // numbers as the RDL enum (Boolean 0 through String 4).
            fMSparameter.DataType = (ReportParameters.DataType)dataType;
            if (isUsedInQuery)
                fMSparameter.UsedInQuery = ReportParameter.UsedInQueryEnum.True;
            else
                fMSparameter.UsedInQuery = ReportParameter.UsedInQueryEnum.False;

            fMSparameter.Nullable = true;
            fMSparameter.Prompt = name;
            fMSparameter.AllowBlank = true;
            
        }

        public RCReportParameters.DataType DataType
        {
            get { return (RCReportParameters.DataType)this.fMSparameter.DataType; }
            set { this.fMSparameter.DataType = (ReportParameters.DataType)value; }
        }

        public bool IsUsedInQuery
        {
            get { return fMSparameter.UsedInQuery == ReportParameter.UsedInQueryEnum.True; }
            set
            {
                if (value)
                    fMSparameter.UsedInQuery = ReportParameter.UsedInQueryEnum.True;
                else
                    fMSparameter.UsedInQuery = ReportParameter.UsedInQueryEnum.False;
            }
        }

        public string Name
        {
            get { return this.fMSparameter.Name; }
            set { this.fMSparameter.Name = value; }
        }

        /// <summary>
        /// Returns the wrapped object itself, not a copy. RCReportParameters stores it, and
        /// PrepareParameters puts it into the report.
        /// </summary>
        internal ReportParameter GetMSReportParameterInstance()
        {
            return fMSparameter;
        }
    }
}
