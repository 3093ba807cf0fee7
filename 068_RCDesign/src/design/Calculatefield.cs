/*
 * Calculate field whose constructor takes its ID from a per-class counter (Calculate0 first after
 * Clear), sets light-pink 100×60 defaults and starts Calculate as an empty string.
 */
using System;
using System.ComponentModel;

namespace RCDesign.design
{
    [Serializable]
    [Description("Hesap Sahası")]
    public class CalculateField:DesignField
    {
        private static int counter = 0;
        /// <summary>
        /// The public setter moves the next number directly: setting Counter to 5 makes the next
        /// instance Calculate5.
        /// </summary>
        public static int Counter
        {
            get { return CalculateField.counter; }
            set { CalculateField.counter = value; }
        }

        public static void Clear() { counter = 0; }

        public CalculateField()
            : base()
        {
            ID = "Calculate" + counter;
            Caption = ID;
            BackColor = "LightPink";
            Width = 100;
            Height = 60;
            Calculate = "";
            counter++;
        }

        private string calculate;

        /// <summary>
        /// customControlAttribute records a user-control path on this property for code that reads
        /// it by reflection.
        /// </summary>
        [customControl(ControlPath = "~/NUserControls/NPTemelSet/Design/Popups/Calculate.ascx")]
        public string Calculate
        {
            get { return calculate; }
            set { calculate = value; }
        }

    }
}
