/*
 * Caption field for the designer. It gets a numbered ID, a default color and size, and an empty
 * label value.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace RCDesign.design
{
    /// <summary>
    /// Label sahaları
    /// </summary>
    [Serializable()]
    [Description("Başlık Sahası")]
    public class LabelField : DesignField
    {
        /// <summary>
        /// Shared by all LabelField instances and advanced once per constructor call.
        /// </summary>
        private static int counter;
        private string labelProperty;

        public static int Counter
        {
            get { return LabelField.counter; }
            set { LabelField.counter = value; }
        }

        public static void Clear()
        {
            counter = 0;
        }

        public string LabelProperty
        {
            get { return labelProperty; }
            set { labelProperty = value; }
        }

        public LabelField()
            : base()
        {
            // For example, right after Clear the ID and caption are "Başlık0" and the counter
            // becomes 1.
            ID = "Başlık" + counter;
            Caption = ID;
            BackColor = "LightCyan";
            Width = 50;
            Height = 50;
            LabelProperty = "";
            counter++;
        }
    }
}
