using System.Collections;

namespace Dorlevel.WEB.UI.Grid
{
    /// <summary>
    /// An NGridView row editor that gives and takes the row's values itself; its values take
    /// precedence over those read from its IDataAware children.
    /// </summary>
    public interface INGridRowValues
    {
        Hashtable GetValuesFromEditor();
        void SetValuesToEditor(Hashtable rowValues);
    }
}
