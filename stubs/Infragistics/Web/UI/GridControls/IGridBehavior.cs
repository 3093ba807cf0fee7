// Stand-in for the behavior interfaces of Infragistics.Web.UI.GridControls (not served by any
// registry here): only what this project's grid code calls.
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;

namespace Infragistics.Web.UI.GridControls
{
    /// <summary>A feature plugged into the grid (editing, selection, filtering...).</summary>
    public interface IGridBehavior
    {
        /// <summary>Adds the scripts the behavior needs in the browser.</summary>
        void RegisterScripts(List<ScriptReference> scriptReferences);
    }

    /// <summary>A behavior that edits the grid's rows.</summary>
    public interface IEditingBehavior : IGridBehavior
    {
    }

    /// <summary>A behavior that sorts the grid's rows.</summary>
    public interface ISorting : IGridBehavior
    {
        /// <summary>The columns the rows are sorted by.</summary>
        ICollection SortedColumns { get; }
    }
}
