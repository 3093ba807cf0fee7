/*
 * Builds a Reporting Services report definition (RDL) in memory and serializes it to UTF-8 XML
 * bytes. Derived reports plug in through the abstract and virtual Do/Prepare hooks. The
 * constructor fills the parameter list and the assembly list, and it reads the printer settings.
 * GetRDL then runs PrepareReport, which adds the fields, data source, parameters, header and
 * footer, data sets, body items and VB code in a fixed order, before the report is serialized. The
 * RCReportParameters collection ties the report's parameters to the data set query parameters, and
 * the data source carries the report data as a Base64 connection string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;

using Microsoft.ReportingServices.Design.RdlModel;
using Microsoft.ReportingServices.Design.Serialization;

using Dorlevel.Core.UI;
using Dorlevel.Core.Serialization;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.NECO;
using Dorlevel.Core;
using Dorlevel.Reporting;


namespace Dorlevel.ReportingService
{
    /// <summary>
    /// Base type whose public Name is serialized as an XML attribute rather than as an element.
    /// </summary>
    public abstract class NamedObject
    {
        [System.Xml.Serialization.XmlAttribute]
        public string Name;

    }
    /// <summary>
    /// Basic report definition object.
    /// </summary>
    public abstract class RCBasicReport : NECORoot
    {
        protected LanguageResFactory LangResFactory = new LanguageResFactory();

        /// <summary>
        /// Set in the constructor from whether the instance implements ISubReport. Subreports get
        /// no page header or footer and no caption or company parameters.
        /// </summary>
        protected bool fIsSubReport;

        protected Report fReport;

        protected RCSubReports fSubReportList;

        protected int fReportId;
        private RCReportParameters fReportParamterList;

        protected ReportData fReportData;

        /// <summary>
        /// Taken from the report data's input in the constructor. It decides whether
        /// PrepareParameters adds the caption and company parameters.
        /// </summary>
        protected FilterInputData.PrinterClass fPrinter;

        /// <summary>
        /// Filled once in the constructor by DoAddFullAssemblyNames and exposed as a copied array
        /// through AssemblyFullNames.
        /// </summary>
        private List<string> fAssemblyFullNames = new List<string>();
        public ReportData GetReportData
        {
            get
            {
                return fReportData;
            }
        }


        public int ReportID
        {
            get
            {
                return fReportId;
            }
        }

        public Report Report
        {
            get { return this.fReport; }
        }

        public bool IsSubReport
        {
            get { return this.fIsSubReport; }
        }

        public RCSubReports RCSubReports
        {
            get { return this.fSubReportList; }
        }

        protected virtual void PrepareBodyTable(ref double topValue)
        {

        }
        protected abstract System.Data.DataTable DoGetDataTable(RCDataParameterCollection dataParams);

        protected virtual void PrepareAdditionalReportItems()
        {

        }
        protected virtual void DoFillReportParameterList(RCReportParameters reportParamterList)
        {

        }
        protected virtual void DoBeforeReportSetup()
        {

        }
        protected virtual void DoAfterGenerateRDL()
        {

        }
        protected virtual void DoBeforeGenerateRDL()
        {

        }
        /// <summary>
        /// The virtual hooks called here run before any derived constructor body, so overrides see
        /// derived fields at their defaults. The parameter list must be filled here because
        /// PrepareParameters and FillQueryParameters read it later.
        /// </summary>
        protected RCBasicReport(ReportData reportData, int reportId)
        {
            fIsSubReport = this is ISubReport;

            fReport = new Report();
            fReportData = reportData;
            this.fReportId = reportId;

            fReportParamterList = new RCReportParameters();
            DoFillReportParameterList(fReportParamterList);

            // Requires InputData to be a FilterInputData, or the cast throws InvalidCastException
            // and construction fails.
            fPrinter = ((FilterInputData)GetReportData.InputData).Printer;

            DoAddFullAssemblyNames(fAssemblyFullNames);
            DoBeforeReportSetup();
        }
        /// <summary>
        /// The base adds the assemblies of Dorlevel.Database and Dorlevel.Core.UI. Overrides can
        /// call base and append more names to the same list.
        /// </summary>
        protected virtual void DoAddFullAssemblyNames(List<string> assemblyName)
        {
            assemblyName.Add(typeof(Dorlevel.Database.LogonDetail).Assembly.FullName);
            assemblyName.Add(typeof(Dorlevel.Core.UI.IPlatformPageUtils).Assembly.FullName);
        }
        
        public string[] AssemblyFullNames
        {
            get { return fAssemblyFullNames.ToArray(); }
        }
        public byte[] GetRDL()
        {
            // The resource context is refreshed from the logon details before any hook or Prepare
            // step runs, so text built during preparation uses the current context.
            LangResFactory.UpdateResourceContext(fReportData.LogonDetail);
            DoBeforeGenerateRDL();

            PrepareReport();
            
            DoAfterGenerateRDL();
            return InternalGetRDL();
        }
        /// <summary>
        /// The report definition GetRDL builds, as text (the byte order mark is read, not kept).
        /// </summary>
        public string GetRDLString()
        {
            using (var reader = new StreamReader(new MemoryStream(GetRDL())))
            {
                return reader.ReadToEnd();
            }
        }
        /// <summary>
        /// Order matters here. PrepareDataSource must run before PrepareDataSets, which makes one
        /// data set per data source already added. Body subreports are placed before and after the
        /// table using the running top offset.
        /// </summary>
        public void PrepareReport()
        {
            PrepareReportFields();
            PrepareDataSource();
            PrepareParameters();
            if (!fIsSubReport)
            {
                PreparePageHeader();
                PreparePageFooter();
            }

            PrepareDataSets();
            // The body starts 0.6 inch down. With two subreports at BeginOfTable they sit at 0.6
            // and 1.8, and PrepareBodyTable receives 3.0.
            double topValue = 0.6;
            AddSubReportsForBody(SubReportLocation.BeginOfTable, ref topValue);
            PrepareBodyTable(ref topValue);
            AddSubReportsForBody(SubReportLocation.EndOfTable, ref topValue);
            PrepareCustomCode();

            PrepareAdditionalReportItems();
        }

        /// <summary>
        /// Stacks the subreports that match the given location down the body. Each one is 1 inch
        /// tall, followed by a 0.2 inch gap, and topValue advances by 1.2 per subreport. It does
        /// nothing when the subreport list is unassigned or has no match.
        /// </summary>
        private void AddSubReportsForBody(SubReportLocation subReportLocation, ref double topValue)
        {
            if (RCCoreLib.Assigned(fSubReportList))
            {
                IEnumerable<RCSubReport> result = from p in fSubReportList
                                                  where p.SubReportLocation == subReportLocation
                                                  select p;

                if (result.Count() == 0)
                    return;

                foreach (RCSubReport rp in result.ToArray())
                {
                    var subreport = rp.GetMSSubReportItem();
                    subreport.Top = new Unit(topValue, UnitType.Inch);
                    subreport.Height = new Unit(1, UnitType.Inch);
                    fReport.Body.ReportItems.Add(subreport);
                    topValue = topValue + 1 + 0.2;

                }
            }
        }

        /// <summary>
        /// The writer is disposed before ToArray so that its buffered XML is flushed into the
        /// stream. ToArray still returns the bytes after the MemoryStream is closed.
        /// </summary>
        private byte[] InternalGetRDL()
        {
            using (var mResstream = new MemoryStream())
            {
                using (var trwriter = new XmlTextWriter(mResstream, System.Text.Encoding.UTF8))
                {
                    RdlSerializer serializer = new RdlSerializer();
                    trwriter.Formatting = System.Xml.Formatting.Indented;
                    serializer.SerializeComponent(trwriter, typeof(Report), fReport);
                }
                return mResstream.ToArray();
            }

        }


        #region RCBaseReport Helper Methods


        /// <summary>
        /// Creates an image whose source is External, so the value is a URL resolved at render time
        /// rather than embedded data.
        /// </summary>
        protected Image CreateImage(string name, Unit top, Unit left, Unit height, Unit width, string url)
        {
            var image = new Image();
            image.Name = name;
            image.Top = top;
            image.Left = left;
            image.Height = height;
            image.Width = width;
            image.Source = ImageSource.External;
            image.Value = url;
            return image;
        }
        /// <summary>
        /// Creates a textbox whose value can be an expression, such as a page-number formula. It
        /// can grow and shrink to fit its content.
        /// </summary>
        protected TextboxItem CreateFunctionField(string name, Unit top, Unit left, Unit height, Unit width, string value)
        {
            TextboxItem lblPage = new TextboxItem();

            lblPage.Name = name;
            lblPage.Top = top;
            lblPage.Left = left;
            lblPage.Height = height;
            lblPage.Width = width;
            lblPage.Value = value;
            lblPage.CanGrow = true;
            lblPage.CanShrink = true;
            return lblPage;
        }

        protected void AddReportItemToBody(ReportItem item)
        {
            this.fReport.Body.ReportItems.Add(item);
        }
        protected void AddReportItemToPageHeader(ReportItem item)
        {
            this.fReport.PageHeader.ReportItems.Add(item);
        }
        /// <summary>
        /// Each call also forces the footer onto the first and last pages.
        /// </summary>
        protected void AddReportItemToPageFooter(ReportItem item)
        {
            fReport.PageFooter.PrintOnFirstPage = true;
            fReport.PageFooter.PrintOnLastPage = true;
            this.fReport.PageFooter.ReportItems.Add(item);
        }
        /// <summary>
        /// Wraps the derived DoGetDataTable. A table without a name gets "ReportInternalDataTable".
        /// Any exception is reported through RaiseErr and, if that returns, rethrown unchanged with
        /// its original stack trace.
        /// </summary>
        public System.Data.DataTable GetDataTable(RCDataParameterCollection dataParams)
        {
            try
            {
                var resultTable = DoGetDataTable(dataParams);
                if (RCCoreLib.NotAssigned(resultTable.TableName))
                    resultTable.TableName = "ReportInternalDataTable";
                return resultTable;
            }
            catch (System.Exception ex)
            {
                RCCoreLib.RaiseErr(this, typeof(RCException<RCBaseReport>), ex.Message, ex);
                throw;
            }
        }
        #endregion

        #region virtual methods for derived report

        /// <summary>
        /// Only if You define Report Code by this method You can call it from Report expressions.
        /// Report Codes is used to define repeated expression calls. (Repeated code)
        /// </summary>
        protected void PrepareCustomCode()
        {
            // The default functions come first, then a newline, then the derived code. An override
            // of DoGetCustomVBCode replaces only TestVBFunction, not the defaults.
            fReport.Code = GetDefaultVBCode() + "\n" + DoGetCustomVBCode();
        }

        private string GetDefaultVBCode()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Public Function TestVBFunction2(ByVal param As String) As String");
            sb.AppendLine(@"Return ""TestVBFunction2 Result string""");
            sb.AppendLine("End Function");
            // Example: CropTextToMaxLength("hello world", 7) crops to "hello w". The next char 'o'
            // is not a space, so it cuts back to the last space and gives "hello". With max 5, the
            // next char is a space, so it gives "hello" directly. A string that is not longer than
            // max comes back unchanged.
            sb.AppendLine("Public Function CropTextToMaxLength(ByVal s As String, ByVal max As Integer) As String");
            sb.AppendLine("Dim cropped As String");
            sb.AppendLine("If (Len(s) > max) Then");
            sb.AppendLine("cropped = s.Substring(0, max)");
            sb.AppendLine(@"If (s(max) = "" "") Then");
            sb.AppendLine("Return cropped");
            sb.AppendLine(@"ElseIf (cropped.Contains("" "")) Then");
            sb.AppendLine(@"Return cropped.Substring(0, cropped.LastIndexOf("" ""))");
            sb.AppendLine("Else");
            sb.AppendLine("Return cropped");
            sb.AppendLine("End If");
            sb.AppendLine("Else : Return s");
            sb.AppendLine("End If");
            sb.AppendLine("End Function");
            // Wraps a single key and value in a Hashtable. The call relies on Dorlevel.Core.UI,
            // whose assembly DoAddFullAssemblyNames lists.
            sb.AppendLine("Public Function GetUrl(codeid As String, val As Object) As String");
            sb.AppendLine("Dim ht As New System.Collections.Hashtable()");
            sb.AppendLine("ht.Add(codeid, val)");
            sb.AppendLine("Return Dorlevel.Core.UI.PlatformPagePactory.NewPlatformPageUtils(Dorlevel.NECO.NECOPersistOrigin.Web).GetNavigatePageForFindRecord(codeid, nothing, ht, true)");
            sb.AppendLine("End Function");
            // Same as GetUrl but takes a caller-built Hashtable, so several key/value pairs can be
            // passed.
            sb.AppendLine("Public Function GetExtendedUrl(codeid As String, ht As System.Collections.Hashtable) As String");
            sb.AppendLine("Return Dorlevel.Core.UI.PlatformPagePactory.NewPlatformPageUtils(Dorlevel.NECO.NECOPersistOrigin.Web).GetNavigatePageForFindRecord(codeid, nothing, ht, true)");
            sb.AppendLine("End Function");
            return sb.ToString();
        }


        /// <summary>
        /// The base supplies one test function. Derived reports override this to add functions that
        /// their expressions call as Code.FunctionName.
        /// </summary>
        protected virtual string DoGetCustomVBCode()
        {
            StringBuilder sb = new StringBuilder();
 
            sb.AppendLine("Public Function TestVBFunction(ByVal param As String) As String");
            sb.AppendLine(@"Return ""TestVBFunction Result string""");
            sb.AppendLine("End Function");
            return sb.ToString();
        }





        protected virtual void PrepareReportFields()
        {
        }

        protected virtual void PreparePageHeader()
        {
        }

        protected virtual void PreparePageFooter()
        {
        }
        /// <summary>
        /// One data set is created per data source, named after it. All of them point at the "ds"
        /// source made in PrepareDataSource.
        /// </summary>
        protected void PrepareDataSets()
        {
            foreach (var item in this.Report.DataSources)
            {

                DataSet rdlDataSet = new DataSet();
                rdlDataSet.Name = item.Name;
                rdlDataSet.DataSourceName = "ds";
                rdlDataSet.CommandText = new Expression("1");
                //REPORT DEFINITION FIELDS WILL BE FETCHED IN PrepareDataSetFields according to SQL.
                rdlDataSet.Fields = new FieldCollection();
                this.FillQueryParameters(rdlDataSet);
                this.fReport.DataSets.Add(this.PrepareDataSetFields(rdlDataSet));
            }
        }

        /// <summary>
        /// Maps each parameter marked IsUsedInQuery to a query parameter of the same name. For
        /// example, FromDate becomes "=Parameters!FromDate.Value". QueryParameters stays unset when
        /// no parameter is used in a query.
        /// </summary>
        protected void FillQueryParameters(DataSet dataSet)
        {
            QueryParameters mSowFilterParams = new QueryParameters();

            QueryParameter mSFilterParam;
            foreach (RCReportParameterDef item in fReportParamterList)
            {
                if (item.IsUsedInQuery)
                {
                    mSFilterParam = new QueryParameter();
                    mSFilterParam.Name = item.Name;
                    mSFilterParam.Value = new Expression("=Parameters!" + item.Name + ".Value");
                    mSowFilterParams.Add(mSFilterParam);
                }
            }

            if (mSowFilterParams.Count > 0)
                dataSet.QueryParameters = mSowFilterParams;
        }


        protected abstract DataSet PrepareDataSetFields(DataSet ds); 
        #endregion


        #region private helper methods

        /// <summary>
        /// Prepares the data source whose connection string carries
        /// the serialized report data.
        /// </summary>
        private void PrepareDataSource()
        {
            DataSource ds = new DataSource();
            ds.ConnectionProperties.DataProvider = "DORLEVEL";
            // The report data is serialized, UTF-8 encoded and Base64 encoded into the connection
            // string, so the DORLEVEL data provider receives all report data through it.
            ds.ConnectionProperties.ConnectString = System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(RCSerialization.SerializeObject(fReportData)));
            ds.DataSourceID = new Guid();
            // This name must match the DataSourceName "ds" used in PrepareDataSets.
            ds.Name = "ds";
            fReport.DataSources.Add(ds);
        }

        /// <summary>
        /// Sets the parameters of the report in its RDL.
        /// </summary>
        private void PrepareParameters()
        {
            // A fresh collection replaces any earlier one, so repeated PrepareReport calls do not
            // duplicate parameters. The added objects are the same ReportParameter instances the
            // definitions wrap.
            fReport.ReportParameters = new ReportParameters();

            fReport.ReportParameters.AddRange(fReportParamterList.GetMSReportParameterList().ToArray());

            //If it's not a SubReport, we can ask parameters to the user
            if (!fIsSubReport)
            {
                ReportParameter param;
                // The caption and company parameters are added only when the printer settings ask
                // for them, and they are always nullable strings.
                if (fPrinter.PrintCaption == true)
                {
                    param = new ReportParameter();
                    param.Name = "reportcaption";
                    param.DataType = ReportParameters.DataType.String;
                    param.Prompt = "reportcaption";
                    param.Nullable = true;
                    fReport.ReportParameters.Add(param);
                }
                if (fPrinter.PrintCompanyName == true)
                {
                    param = new ReportParameter();
                    param.Name = "companyname";
                    param.DataType = ReportParameters.DataType.String;
                    param.Prompt = "companyname";
                    param.Nullable = true;
                    fReport.ReportParameters.Add(param);
                }
            }
        }

        private string GenerateName(string component, string constant, int number)
        {
            return component + "_" + constant + "_" + number.ToString();
        }
        #endregion
    }
}
