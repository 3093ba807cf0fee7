/*
 * An UltraWebGrid document exporter, hidden from the design surface, that re-exposes the base
 * DownloadNameResolved and MimeType values as public read-only properties.
 */
namespace Dorlevel.WEB.UI.Grid
{
    #region
    using System;


    using Infragistics.WebUI.UltraWebGrid;
    using Infragistics.WebUI.UltraWebGrid.DocumentExport;
    using Infragistics.Documents.Common;
    using Infragistics.Documents.Report;


    using System.ComponentModel;
    using System.ComponentModel.Design;
    
    using Dorlevel.Core;

    using System.Web;
    #endregion Enf of the namespace imports

    [DesignTimeVisible(false)]
    public sealed class GridExporter :
        UltraWebGridDocumentExporter
    {
        /// <summary>
        /// new hides the inherited member and returns base.DownloadNameResolved; no setter is
        /// offered.
        /// </summary>
        public new String DownloadNameResolved
        {
            get
            {
                return base.DownloadNameResolved;
            }
        }

        public new String MimeType
        {
            get
            {
                return base.MimeType;
            }
        }
    }
}
