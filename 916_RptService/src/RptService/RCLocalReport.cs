/*
 * Builds a LocalReport whose rendering-extension list also holds Word and spreadsheet renderers
 * from Aspose.Words and Aspose.Cells. It does this by reflection, since the list sits behind
 * LocalReport's non-public preview service. NewLocalReport sets the license, creates the report,
 * then calls AddExtension once per renderer. Each call appends a newly constructed info object to
 * the list that ListRenderingExtensions returns. EnableRenderExtension reaches the same list
 * through RenderingExtensions and rewrites private flags on an entry that already exists. Every
 * step depends on private member names: if one is absent, GetField or GetMethod returns null and
 * the next call throws.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.ReportingServices.ReportRendering;
using System.Collections;
using Microsoft.Reporting;
using System.Data;

namespace RptService
{
    public static class RCLocalReport
    {
        private static IList RenderingExtensions(LocalReport fLocalReport)
        {
            // The preview service field is private to LocalReport, and the result of
            // ListRenderingExtensions is cast to IList so callers can enumerate it.
            object RS = fLocalReport.GetType().GetField("m_previewService", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fLocalReport);
            object exts = RS.GetType().GetMethod("ListRenderingExtensions").Invoke(RS, null);
            return (IList)exts;
        }

        private static void EnableRenderExtension(LocalReport fLocalReport, string extensionName, string localizedExtensionName)
        {
            foreach (object ext in RenderingExtensions(fLocalReport))
            {
                // Names are compared exactly and case-sensitively. Every entry with a matching
                // name is updated, and no match leaves the list unchanged.
                string name = ext.GetType().GetProperty("Name").GetValue(ext, null).ToString();
                if (name == extensionName)
                {
                    // The three private fields are written directly, and the entry's other
                    // settings stay as they were.
                    ext.GetType().GetField("m_isVisible", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ext, true);
                    ext.GetType().GetField("m_isExposedExternally", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ext, true);
                    ext.GetType().GetField("m_localizedName", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ext, localizedExtensionName);
                }
            }
        }

        private static void AddExtension(LocalReport lr, string name, string localizedName, Type extensionType)
        {
            FieldInfo fi = lr.GetType().GetField("m_previewService", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            MethodInfo mi = fi.FieldType.GetMethod("ListRenderingExtensions", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            IList _renderingExtension = mi.Invoke(fi.GetValue(lr), null) as IList;

            // The info type is not public, so it is found in the assembly that defines
            // IRenderingExtension and built through its five-argument constructor.
            Assembly ass = typeof(IRenderingExtension).Assembly;
            Type infoType = ass.GetType("Microsoft.Reporting.LocalRenderingExtensionInfo");
            ConstructorInfo ci = infoType.GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null,
                     new Type[] { typeof(string), typeof(string), typeof(bool), typeof(Type), typeof(bool) }, null);
            // Arguments follow the constructor's order: name, localized name, true, renderer type,
            // true.
            object info = ci.Invoke(new object[] { name, localizedName, true, extensionType, true });

            // Existing names are not checked, so two calls with the same name add two entries.
            _renderingExtension.Add(info);
        }

        public static LocalReport NewLocalReport()
        {
            Aspose.Words.ReportingServices.License wrLic = new Aspose.Words.ReportingServices.License();
            // The license file is loaded by name before the report and its renderers are created.
            wrLic.SetLicense("Aspose.Total.Reporting.Services.lic");

            LocalReport fLocalReport = new LocalReport();

            AddExtension(fLocalReport, "ADOC", "ADOC", typeof(Aspose.Words.ReportingServices.DocRenderer));
            AddExtension(fLocalReport, "ADOCX", "ADOCX", typeof(Aspose.Words.ReportingServices.DocxRenderer));
            AddExtension(fLocalReport, "AHTML", "AHTML", typeof(Aspose.Words.ReportingServices.HtmlRenderer));
            AddExtension(fLocalReport, "AMHTML", "AMHTML", typeof(Aspose.Words.ReportingServices.MhtmlRenderer));
            AddExtension(fLocalReport, "ARTF", "ARTF", typeof(Aspose.Words.ReportingServices.RtfRenderer));
            AddExtension(fLocalReport, "AWTXT", "AWTXT", typeof(Aspose.Words.ReportingServices.TxtRenderer));
            AddExtension(fLocalReport, "AWML", "AWML", typeof(Aspose.Words.ReportingServices.WordMLRenderer));
            // This entry's name is "XPS" but its localized name is "AXPS", unlike the Word entries
            // above, which use the same string for both.
            AddExtension(fLocalReport, "XPS", "AXPS", typeof(Aspose.Words.ReportingServices.XpsRenderer));
            // From here on the renderers come from Aspose.Cells, and their localized names say so.
            AddExtension(fLocalReport, "AXls", "Xls via Aspose.Cells", typeof(Aspose.Cells.ReportingServices.XlsRenderer));
            AddExtension(fLocalReport, "Xlsx", "Xlsx via Aspose.Cells", typeof(Aspose.Cells.ReportingServices.Excel2007XlsxRenderer));
            AddExtension(fLocalReport, "CSV", "CSV via Aspose.Cells", typeof(Aspose.Cells.ReportingServices.CSVRenderer));
            AddExtension(fLocalReport, "SpreadsheetML", "SpreadsheetML via Aspose.Cells", typeof(Aspose.Cells.ReportingServices.SpreadsheetMLRenderer));
            AddExtension(fLocalReport, "Txt", "TabDelimited text via Aspose.Cells", typeof(Aspose.Cells.ReportingServices.TabDelimitedRenderer));
            
            // Each call returns a new report with thirteen added renderers.
            return fLocalReport;
        }
    }
}
