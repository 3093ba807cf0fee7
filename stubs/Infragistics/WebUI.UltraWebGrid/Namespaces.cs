// Stand-in for namespaces of Infragistics.WebUI.UltraWebGrid (Infragistics NetAdvantage web grid, not served
// by any registry here) that this project's code imports with a using directive only.
namespace Infragistics.WebUI.UltraWebGrid.Excel { }
namespace Infragistics.WebUI.UltraWebGrid.DocumentObject { }
