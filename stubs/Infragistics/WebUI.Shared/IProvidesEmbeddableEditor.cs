// Stand-in for Infragistics.WebUI.Shared.IProvidesEmbeddableEditor (Infragistics NetAdvantage web
// controls, not served by any registry here): only the members this project implements. A control that a
// grid column can use as its cell editor.
using System;

namespace Infragistics.WebUI.Shared
{
    public interface IProvidesEmbeddableEditor
    {
        bool CanEditType(Type type);
        bool CanRenderType(Type type);
        string EditorClientID { get; }
        string EditorID { get; }
        string RenderValue(object value);
    }
}
