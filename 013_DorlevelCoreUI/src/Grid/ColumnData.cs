/*
 * Holds per-column grid customization (name, order, caption, visibility, colors, font and width)
 * and the grid-level page size with its column array. Both types are marked Serializable and
 * DataContract, so either binary or WCF data-contract serialization can carry them.
 * ColumnDataEventArgs passes a column array to event handlers.
 */
using System;
using System.Web.UI.WebControls;

namespace Dorlevel.Core.UI.Grid
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public sealed class ColumnData
    {
        [System.Runtime.Serialization.DataMember]
        public string Name;
        [System.Runtime.Serialization.DataMember]
        public int OrderIndex;
        [System.Runtime.Serialization.DataMember]
        public string UserCaption;
        [System.Runtime.Serialization.DataMember]
        public bool Visible;
        /// <summary>
        /// Colors and the font name are kept as strings, not as System.Drawing types.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Backcolor;
        [System.Runtime.Serialization.DataMember]
        public string Forecolor;
        [System.Runtime.Serialization.DataMember]
        public string FontName;
        [System.Runtime.Serialization.DataMember]
        public int FontSize;
        [System.Runtime.Serialization.DataMember]
        public bool IsBold;
        [System.Runtime.Serialization.DataMember]
        public bool IsItalic;
        [System.Runtime.Serialization.DataMember]
        public bool IsUnderline;
        [System.Runtime.Serialization.DataMember]
        public int Width;
    }

    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public sealed class GridCustomizationData
    {
        [System.Runtime.Serialization.DataMember]
        public int PageSize;
        [System.Runtime.Serialization.DataMember]
        public ColumnData[] ColumnData;

    }

    public sealed class ColumnDataEventArgs: EventArgs
    {
        /// <summary>
        /// Stores the array reference passed in, and ColumnsData returns that same array, so
        /// element changes made through either side are shared.
        /// </summary>
        ColumnData[] fColsData;

        public ColumnDataEventArgs(ColumnData[] cds)
        {
            fColsData = cds;
        }

        public ColumnData[] ColumnsData
        {
            get { return fColsData; }
        }
    }
}
