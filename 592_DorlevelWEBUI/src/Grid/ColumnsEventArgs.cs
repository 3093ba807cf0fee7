/*
 * Carries an array of UltraWebGrid columns in a public field.
 */
namespace Dorlevel.WEB.UI.Grid
{
    using Infragistics.WebUI.UltraWebGrid;
    using System;

    public class ColumnsEventArgs : EventArgs
    {
        public UltraGridColumn[] Columns;
    }
}
