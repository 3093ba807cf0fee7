/*
 * Exports a page grid into an in-memory stream and can place that stream in the ASP.NET cache.
 * Creating child controls, which OnInit forces through EnsureChildControls, builds a document
 * exporter for PDF, XPS and plain formats and an Excel exporter, and both raise
 * EndReportNotification when an export ends. DoExport finds the grid by GridID, chooses the
 * exporter from ExportFormat and writes into a fresh MemoryStream. AddExportStreamtoCache stores
 * that stream under a caller-chosen key, and ContentTypeParam and FileNameParam build "name=value"
 * strings describing the export.
 */
namespace Dorlevel.WEB.UI.Grid
{
    #region using...
    using Infragistics.WebUI.UltraWebGrid;
    using Dorlevel.Core;
    using Dorlevel.WEB.UI.Common;
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Infragistics.WebUI.UltraWebGrid.DocumentExport;
    using Infragistics.WebUI.UltraWebGrid.ExcelExport;
    using Infragistics.Documents.Report;
    using Infragistics.WebUI.Shared;
    #endregion

    [
    DesignTimeVisible(false),
    Serializable,
    RCDescAttribute(0, "Dorlevel Grid Data Exporter"),
    ToolboxData("<{0}:GridExport runat=server></{0}:GridExport>")
    ]
    public sealed class GridExport : WebControl
    {
        [Serializable]
        public delegate void EndReportNotificationHandler(Object sender);
        [DorlevelCategory]
        public event EndReportNotificationHandler EndReportNotification;
        private GridExporter fExporter;
        private UltraWebGridExcelExporter fExcelExporter;
        /// <summary>
        /// Created anew by each DoExport call and null before the first one.
        /// </summary>
        private System.IO.MemoryStream ExportStream;
        private UltraWebGrid Grid;

        private string fGridID = "";
        private GridExportFormat fExportFormat;
        private string fExportPagePath = "ExportData.aspx";
        private string fExportFileName = "Export";

        private void CreateExporterObj()
        {
            // No exporters are created in design mode, so members that read fExporter or
            // fExcelExporter cannot run there.
            if (this.DesignMode)
            {
                return;
            }
            // A file name that is unassigned after trimming falls back to "Export", and the field
            // is updated too, so ExportFileName then returns "Export".
            if (RCCoreLib.NotAssigned(fExportFileName.Trim()))
            {
                fExportFileName = "Export";
            }
            fExporter = new GridExporter();
            fExporter.DownloadName = fExportFileName;
            fExporter.AutoSizeRows = DefaultableBoolean.True;
            fExporter.DataExportMode = DataExportMode.AllDataInDataSource;
            fExporter.ExportMode = Infragistics.WebUI.UltraWebGrid.Exporter.ExportMode.Download;
            fExporter.Margins = Infragistics.Documents.Report.PageMargins.Normal;
            if (!this.DesignMode)
            {
                fExporter.EndExport += new EventHandler<Infragistics.WebUI.UltraWebGrid.DocumentExport.EndExportEventArgs>(this.Exporter_EndExport);
            }
            this.Controls.Add(fExporter);

            fExcelExporter = new UltraWebGridExcelExporter();
            // The Excel name gets ".xls" appended, so "Report" becomes "Report.xls"; the document
            // exporter receives the bare name.
            fExcelExporter.DownloadName = fExportFileName + ".xls";
            fExcelExporter.ExportMode = Infragistics.WebUI.UltraWebGrid.ExcelExport.ExportMode.Download;
            fExcelExporter.TypeCoercion = Infragistics.WebUI.UltraWebGrid.ExcelExport.TypeCoercionMode.Always;
            fExcelExporter.WorksheetName = "";
            fExcelExporter.EndExport += ExcelExporter_EndExport;
            this.Controls.Add(fExcelExporter);
        }

        private string GetContentTypeParam()
        {
            switch (fExportFormat)
            {
                case GridExportFormat.efPDF:
                case GridExportFormat.efXPS:
                case GridExportFormat.efPlain:
                    // fExporter.Format is assigned only in Internal_DoExport, so this returns the
                    // MIME type for whatever Format the exporter holds at call time; call it after
                    // DoExport for it to follow ExportFormat.
                    return "ContentType" + "=" + fExporter.MimeType;
                case GridExportFormat.efExcel:
                    return "ContentType" + "=" + "application/vnd.ms-excel";
                default:
                    // Any other format value yields an empty string.
                    return "";
            }
        }

        private string GetFileNameParam()
        {
            switch (fExportFormat)
            {
                case GridExportFormat.efExcel:
                    return "FileName" + "=" + fExcelExporter.DownloadName;
                default:
                    return "FileName" + "=" + fExporter.DownloadNameResolved;
            }
        }

        private void ExcelExporter_EndExport(object sender, Infragistics.WebUI.UltraWebGrid.ExcelExport.EndExportEventArgs e)
        {
            if (RCCoreLib.Assigned(this.EndReportNotification))
            {
                this.EndReportNotification(this);
            }
        }

        private void Exporter_EndExport(object sender, Infragistics.WebUI.UltraWebGrid.DocumentExport.EndExportEventArgs e)
        {
            if (RCCoreLib.Assigned(this.EndReportNotification))
            {
                this.EndReportNotification(this);
            }
        }

        private void Internal_DoExport()
        {
            // Page.FindControl searches only the page's own naming container, so GridID must name
            // the grid there; a match of another type is ignored.
            object obj = this.Page.FindControl(this.GridID);
            if (obj is UltraWebGrid)
            {
                this.Grid = obj as UltraWebGrid;
            }
            // Grid is a field, so if no grid is found now but an earlier call set one, the old
            // grid is used; on a fresh instance the error is raised.
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(this.Grid), "Source grid not found, export cannot be used");
            this.ExportStream = new MemoryStream();
            switch (fExportFormat)
            {
                case GridExportFormat.efExcel:
                    fExcelExporter.Export(this.Grid, ExportStream);
                    break;
                default:
                    // The conversion goes through the number: the integer value of ExportFormat is
                    // parsed as a FileFormat, so each non-Excel GridExportFormat member must share
                    // its number with the matching FileFormat member. Enum.Parse accepts the
                    // number even when FileFormat defines no member for it.
                    fExporter.Format = (FileFormat)Enum.Parse(typeof(FileFormat), Convert.ToInt32(fExportFormat).ToString());
                    fExporter.Export(this.Grid, ExportStream, false);
                    break;
            }
        }
        #region event methods

        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            this.CreateExporterObj();
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Forces CreateChildControls at init, so both exporters exist before later stages call
            // DoExport or the parameter methods.
            this.EnsureChildControls();
        }

        #endregion event methods
        [DorlevelCategory]
        public string GridID
        {
            get { return fGridID; }
            set { fGridID = value; }
        }

        [DorlevelCategory]
        [DefaultValue(GridExportFormat.efPDF)]
        public GridExportFormat ExportFormat
        {
            get { return fExportFormat; }
            set { fExportFormat = value; }
        }

        [DorlevelCategory]
        [DefaultValue("ExportData.aspx")]
        public string ExportPagePath
        {
            get { return fExportPagePath; }
            set { fExportPagePath = value; }
        }

        [DorlevelCategory]
        [DefaultValue("Export")]
        public string ExportFileName
        {
            get { return fExportFileName; }
            set { fExportFileName = value; }
        }        

        #region public methods
        public string ContentTypeParam()
        {
            return this.GetContentTypeParam();
        }

        public string FileNameParam()
        {
            return this.GetFileNameParam();
        }

        public void DoExport()
        {
            this.Internal_DoExport();
        }

        #endregion public methods

        #region cache methods

        public void AddExportStreamtoCache(string keyName)
        {
            // Uses a sliding 45-second expiry with no absolute expiry, so the stream stays cached
            // only while it is accessed again within 45 seconds. Cache.Add keeps an existing entry
            // under the same key, and it throws when ExportStream is null, so DoExport must run
            // first.
            HttpContext.Current.Cache.Add(keyName, this.ExportStream, null, System.Web.Caching.Cache.NoAbsoluteExpiration, 
                TimeSpan.FromSeconds(45), System.Web.Caching.CacheItemPriority.Normal, null);
        }

        #endregion cache methods
    }
}
