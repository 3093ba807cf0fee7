// Stand-in helper for the exporters of Infragistics.WebUI.UltraWebGrid (Infragistics NetAdvantage web grid,
// not served by any registry here): reads the grid's visible band 0 columns and all its top-level rows, the
// data both exporters write.
using System.Collections.Generic;

namespace Infragistics.WebUI.UltraWebGrid
{
    internal sealed class GridExportData
    {
        internal readonly List<UltraGridColumn> Columns = new List<UltraGridColumn>();
        internal readonly List<UltraGridRow> Rows = new List<UltraGridRow>();

        internal GridExportData(UltraWebGrid grid)
        {
            foreach (UltraGridColumn column in grid.Columns)
                if (!column.Hidden)
                    Columns.Add(column);
            foreach (UltraGridRow row in grid.Rows)
                Rows.Add(row);
        }

        internal string[] HeaderTexts()
        {
            string[] texts = new string[Columns.Count];
            for (int i = 0; i < texts.Length; i++)
                texts[i] = Columns[i].Header.Caption;
            return texts;
        }

        internal string[] RowTexts(UltraGridRow row)
        {
            string[] texts = new string[Columns.Count];
            for (int i = 0; i < texts.Length; i++)
                texts[i] = row.Cells[Columns[i].Index].Text;
            return texts;
        }
    }
}
