/*
 * Event payloads raised by the print user controls. DestInputEventArgs carries the design, printer
 * and preview choice from the query control, and ExplanationEventArgs carries the explanation
 * values as a Hashtable.
 */
using System;
using System.Collections;

namespace Dorlevel.WEB.WebForms.Common.Design
{
    /// <summary>
    /// Values are set only through the constructor and exposed as read-only properties.
    /// </summary>
    public class DestInputEventArgs : EventArgs
    {
        int selectedDesignID;
        string designName;
        int designType;
        string printerCode;
        string printerName;
        bool preview;
        short printerEnumValue;

        public int SelectedDesignID { get { return selectedDesignID; } }
        public string DesignName { get { return designName; } }
        public int DesignType { get { return designType; } }
        public string PrinterCode { get { return printerCode; } }
        public short PrinterEnumValue { get { return printerEnumValue; } }
        public string PrinterName { get { return printerName; } }

        public bool Preview { get { return preview; } }

        /// <summary>
        /// The parameter order differs from the field order: design ID, design name, printer name,
        /// printer enum value, preview, design type.
        /// </summary>
        public DestInputEventArgs(int dID, string dName, string pName, short pEV, bool pre, int dType)
        {
            selectedDesignID = dID;
            designName = dName;
            printerName = pName;
            preview = pre;
            designType = dType;
            printerEnumValue = pEV;
        }
    }

    public class ExplanationEventArgs : EventArgs
    {
        System.Collections.Hashtable descTable;
        public System.Collections.Hashtable DescTable { get { return descTable; } }

        /// <summary>
        /// The printing page copies this table into its input data's DesignDescriptionFields.
        /// </summary>
        public ExplanationEventArgs(System.Collections.Hashtable dTable)
        {
            descTable = dTable;
        }
    }
}
