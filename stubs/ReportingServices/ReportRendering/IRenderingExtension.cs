// Stand-in for Microsoft.ReportingServices.ReportRendering, the contract of a Reporting Services
// rendering extension (not served by any registry here): only what this project's code uses,
// written from its caller (916_RptService RCLocalReport), which takes this type's assembly to reach
// the local report's rendering-extension list (stubs/ReportViewer). The stand-in renders nothing.
namespace Microsoft.ReportingServices.ReportRendering
{
    /// <summary>An export format (renderer) that a report can be rendered to.</summary>
    public interface IRenderingExtension
    {
    }
}
