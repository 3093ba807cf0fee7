// Stand-in for the ReportViewer's local report (Microsoft.Reporting.WinForms.LocalReport and the
// rendering-extension list behind it; not served by any registry here): only what this project's
// code uses, written from its caller (916_RptService RCLocalReport), which reaches the list through
// reflection by these member names. The stand-in holds no renderer of its own.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>A report processed on this machine; its export formats are the rendering extensions of its preview service.</summary>
    public class LocalReport
    {
        private readonly Microsoft.Reporting.PreviewService m_previewService = new Microsoft.Reporting.PreviewService();
    }
}

namespace Microsoft.Reporting
{
    /// <summary>Keeps the rendering extensions (export formats) that a local report offers.</summary>
    internal sealed class PreviewService
    {
        private readonly List<LocalRenderingExtensionInfo> fExtensions = new List<LocalRenderingExtensionInfo>();

        public IList ListRenderingExtensions()
        {
            return fExtensions;
        }
    }

    /// <summary>One export format: the name given to Render, the label of the export menu and the renderer type.</summary>
    internal sealed class LocalRenderingExtensionInfo
    {
        private readonly string m_name;
        private string m_localizedName;
        private bool m_isVisible;
        private readonly Type m_type;
        private bool m_isExposedExternally;

        internal LocalRenderingExtensionInfo(string name, string localizedName, bool isVisible, Type type, bool isExposedExternally)
        {
            m_name = name;
            m_localizedName = localizedName;
            m_isVisible = isVisible;
            m_type = type;
            m_isExposedExternally = isExposedExternally;
        }

        public string Name
        {
            get { return m_name; }
        }
    }
}
