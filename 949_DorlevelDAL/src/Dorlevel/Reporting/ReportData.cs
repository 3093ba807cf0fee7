/*
 * Carries the inputs for one report run across a data-contract boundary: the input data, logon
 * details, optional page data (NPSData), the report type and an optional app-relative virtual
 * path. Every constructor overload chains into the four-argument one, which sets the four core
 * fields; the path is set only by the two overloads that take it, and report class name and
 * description only through their setters. GenericReportData adds a typed view of the same input
 * object.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

namespace Dorlevel.Reporting
{
    using System.Runtime.Serialization;
    
    [Serializable]
    [DataContract]
    public class ReportData
    {
        #region Members
        /// <summary>
        /// All seven fields are marked DataMember, so the class name and description set after
        /// construction are serialized along with the constructor-set fields.
        /// </summary>
        [DataMember]
        private string fReportClassName;
        [DataMember]
        private NECOInputData fInputData;
        [DataMember]
        private RCReportType fReportType;
        [DataMember]
        private LogonDetail fLogonDetail;
        [DataMember]
        private string fDescription;
        [DataMember]
        private NPSData fNPSData;
        [DataMember]
        private string fAppRelativeVirtualPath;
        #endregion

        /// <summary>
        /// Defaults the report type to RCReportType.Standard; NPSData may be null, as the
        /// two-argument overload passes.
        /// </summary>
        public ReportData(NPSData npsData, LogonDetail logonDetail, NECOInputData inputData)
            : this(npsData, logonDetail, inputData, RCReportType.Standard)
        {
            
        }

        /// <summary>
        /// Every other overload ends here; it leaves fAppRelativeVirtualPath, fReportClassName and
        /// fDescription at null.
        /// </summary>
        public ReportData(NPSData npsData, LogonDetail logonDetail, NECOInputData inputData, RCReportType reportType)
        {
            fInputData = inputData;
            fReportType = reportType;
            fLogonDetail = logonDetail;
            fNPSData = npsData;
        }

        /// <summary>
        /// A report asked for without page data (NPSData null).
        /// </summary>
        public ReportData(LogonDetail logonDetail, NECOInputData inputData)
            : this(null, logonDetail, inputData)
        {
        }

        /// <summary>
        /// Chains through the five-argument overload with the Standard report type, so the path is
        /// stored after the four core fields are set.
        /// </summary>
        public ReportData(NPSData npsData, LogonDetail logonDetail, NECOInputData inputData, string appRelativeVirtualPath)
            : this(npsData, logonDetail, inputData, RCReportType.Standard, appRelativeVirtualPath)
        {
        }

        public ReportData(NPSData npsData, LogonDetail logonDetail, NECOInputData inputData, RCReportType reportType, string appRelativeVirtualPath)
            : this(npsData, logonDetail, inputData, reportType)
        {
            fAppRelativeVirtualPath = appRelativeVirtualPath;
        }

        #region Properties
        /// <summary>
        /// ReportType property
        /// </summary>
        public RCReportType ReportType
        {
            get { return fReportType; }

        }

        /// <summary>
        /// InputData property
        /// </summary>
        public NECOInputData InputData
        {
            get { return fInputData; }

        }

        /// <summary>
        /// LogonDetail property
        /// </summary>
        public LogonDetail LogonDetail
        {
            get { return fLogonDetail; }
            
        }

        public NPSData NPSData
        {
            get { return fNPSData; }
            
        }

        public string AppRelativeVirtualPath
        {
            get { return fAppRelativeVirtualPath; }

        }

        public string ReportClassName
        {
            get { return fReportClassName; }
            set { fReportClassName = value; }
        }

        public string Description
        {
            get { return fDescription; }
            set { fDescription = value; }
        }  
        #endregion
    }

    /// <summary>
    /// Has no Serializable or DataContract attribute of its own, and offers no constructor taking
    /// an app-relative path.
    /// </summary>
    public class GenericReportData<gtInputData> : ReportData
        where gtInputData : NECOInputData
    {

        public GenericReportData(NPSData npsData, LogonDetail logonDetail, gtInputData inputData)
            : base(npsData, logonDetail, inputData)
        {
            
        }

        public GenericReportData(NPSData npsData, LogonDetail logonDetail, gtInputData inputData, RCReportType reportType)
            : base(npsData, logonDetail, inputData, reportType)
        {

        }

        #region Properties

        /// <summary>
        /// InputData property
        /// </summary>
        public new gtInputData GenericInputData
        {
            // The cast holds because both constructors accept only a gtInputData and fInputData is
            // assigned only in the base constructor; a null input stays null.
            get { return (gtInputData)InputData; }

        } 
        #endregion
    }

}
