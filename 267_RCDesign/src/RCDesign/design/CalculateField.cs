/*
 * Calculated field for the designer. It gets a numbered ID, a default size and color, and an
 * expression string edited through a popup control.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace RCDesign.design
{
    /// <summary>
    /// Hesaplanacak sahalar
    /// </summary>
    [Serializable()]
    [Description("Hesap Sahası")]
    public class CalculateField : DesignField
    {
        private static int counter;

        /// <summary>
        /// Holds the calculation expression; the constructor sets it to an empty string.
        /// </summary>
        private string calculate;

        /// <summary>
        /// Exposes the shared counter so callers can read it or set it directly. Setting it decides
        /// the number in the next ID.
        /// </summary>
        public static int Counter
        {
            get { return CalculateField.counter; }
            set { CalculateField.counter = value; }
        }

        public static void Clear()
        {
            counter = 0;
        }

        /// <summary>
        /// CustomControl names the user control used to edit this value in the designer.
        /// </summary>
        [CustomControl(ControlPath = "~/NUserControls/NPTemelSet/Design/Popups/Calculate.ascx")]
        public string Calculate
        {
            get { return calculate; }
            set { calculate = value; }
        }

        public CalculateField()
            : base()
        {
            // IDs use the prefix "Hesap". The first field after Clear is "Hesap0", and the caption
            // copies the ID.
            ID = "Hesap" + counter;
            Caption = ID;
            BackColor = "PaleTurquoise";
            Width = 100;
            Height = 60;
            Calculate = "";
            counter++;
        }
    }
}
