// Stand-in for the Infragistics NetAdvantage namespaces that generated pages and user controls name in
// usings and take no type from (738_ASP filtering master, 857_ASP custcodemodification, 890_part
// CRMMyCustomerExtraInfoSettings, 999_part LoanMasterInfo; not served by any registry here): the
// stand-in holds no type.
namespace Infragistics.Design.Behaviors
{
}

namespace Infragistics.WebUI.WebDataInput.Design
{
}

namespace Infragistics.WebUI.WebDataInput.DesignTime
{
}

namespace Infragistics.WebUI.WebDataInput.DataBinding
{
}

namespace Infragistics.WebUI.WebSchedule.Designer
{
}

namespace Infragistics.WebUI.WebSchedule.DesignTime
{
}

namespace Infragistics.WebUI.WebDateChooser
{
}

namespace Infragistics.WebUI.GridCommon
{
}

namespace Infragistics.WebUI.WebDataInputHtmlEditor
{
}
