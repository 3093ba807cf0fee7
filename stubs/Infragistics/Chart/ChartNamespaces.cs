// Stand-in for namespaces of the Infragistics chart (not served by any registry here) that the
// project's code only imports with a using directive and takes no type from.
namespace Infragistics.UltraChart.Core.Events { }
namespace Infragistics.UltraChart.Core.Layers { }
namespace Infragistics.UltraChart.Core.Layout { }
namespace Infragistics.UltraChart.Core.Primitives { }
namespace Infragistics.UltraChart.Core.Render { }
namespace Infragistics.UltraChart.Core.Style { }
namespace Infragistics.UltraChart.Data { }
namespace Infragistics.UltraChart.Data.Chart { }
namespace Infragistics.UltraChart.Data.Model { }
namespace Infragistics.UltraChart.Data.Processing { }
namespace Infragistics.UltraChart.Data.Series { }
namespace Infragistics.UltraChart.Data.SqlClient { }
namespace Infragistics.UltraChart.Data.Tabular { }
namespace Infragistics.UltraChart.Data.Xml { }
