/*
 * Turns a clicked grid row into a dictionary of cell values as strings, keyed by column key. The
 * constructor walks the grid's column entries, skipping action entries, looks up each one's cell
 * in the row by its column key and records the cell's value.
 */
namespace Dorlevel.WEB.UI.Grid
{
    using Infragistics.WebUI.UltraWebGrid;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.WEB;
    using Dorlevel.WEB.UI.Common;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class RCGridClickEventArgs : EventArgs
    {
        private Dictionary<string, string> ffieldvalues;

        private List<NECOPOP> GridColumnList(RCGrid Grid)
        {
            // Reaches the full set through the Owner of the first GridColumnsPOPs entry, then
            // drops NECOPOPForActions entries.
            return new List<NECOPOP>(Grid.GridColumnsPOPs[0].Owner.ToIEnumerable().Where<NECOPOP>(p => !(p is NECOPOPForActions)));
        }

        public RCGridClickEventArgs(RCGrid Grid, UltraGridRow clickedRow)
        {
            this.ffieldvalues = new Dictionary<string, string>();
            List<NECOPOP> list = this.GridColumnList(Grid);
            foreach (NECOPOP pop in list)
            {
                UltraGridCell cell = clickedRow.Cells.FromKey(RCWCCommon.ToColumnKey(pop));
                // Entries with no matching cell in the row are skipped; Convert.ToString turns a
                // null cell value into an empty string.
                if (RCCoreLib.Assigned(cell))
                {
                    // Dictionary.Add throws if two entries resolve to the same column key.
                    this.ffieldvalues.Add(cell.Column.Key, Convert.ToString(cell.Value));
                }
            }
        }

        public Dictionary<string, string> FieldValues
        {
            get
            {
                return this.ffieldvalues;
            }
            set
            {
                this.ffieldvalues = value;
            }
        }
    }
}
