// Stand-in for Infragistics.WebUI.WebCombo (Infragistics NetAdvantage web combo, not served by any registry
// here): only the members this project calls. An item of a combo: the value it stands for.
namespace Infragistics.WebUI.WebCombo
{
    public class Item
    {
        public object Value { get; set; }
    }
}

// Imported by generated page code with a using directive only.
namespace Infragistics.WebUI.WebCombo.DesignTime { }
namespace Infragistics.WebUI.WebCombo.Designer { }
