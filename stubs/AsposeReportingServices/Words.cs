// Stand-in for Aspose.Words for Reporting Services (Aspose.Words.ReportingServices; its package
// needs a paid licence and is not to be used here): only what this project's code uses, written
// from its caller (916_RptService RCLocalReport), which applies the licence and registers these
// renderer types as export formats of a local report. The renderers render nothing, and no
// licence can be validated here, so the licence is always refused.
using System;
using Microsoft.ReportingServices.ReportRendering;

namespace Aspose.Words.ReportingServices
{
    /// <summary>The licence of the renderers, read from a licence file.</summary>
    public class License
    {
        /// <summary>Refuses every licence file: there is none that a stand-in could check.</summary>
        public void SetLicense(string licenseName)
        {
            throw new InvalidOperationException("The licence '" + licenseName + "' can't be validated: the Aspose renderers are not installed here.");
        }
    }

    /// <summary>Word 97-2003 document (ADOC).</summary>
    public class DocRenderer : IRenderingExtension
    {
    }

    /// <summary>Word document (ADOCX).</summary>
    public class DocxRenderer : IRenderingExtension
    {
    }

    /// <summary>HTML (AHTML).</summary>
    public class HtmlRenderer : IRenderingExtension
    {
    }

    /// <summary>MHTML web archive (AMHTML).</summary>
    public class MhtmlRenderer : IRenderingExtension
    {
    }

    /// <summary>Rich text (ARTF).</summary>
    public class RtfRenderer : IRenderingExtension
    {
    }

    /// <summary>Plain text (AWTXT).</summary>
    public class TxtRenderer : IRenderingExtension
    {
    }

    /// <summary>WordprocessingML (AWML).</summary>
    public class WordMLRenderer : IRenderingExtension
    {
    }

    /// <summary>XPS (AXPS).</summary>
    public class XpsRenderer : IRenderingExtension
    {
    }
}
