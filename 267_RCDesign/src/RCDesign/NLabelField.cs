/*
 * Label field for the page designer, numbered through a shared counter.
 */
using System;

namespace RCDesign
{
    /// <summary>
    /// Label sahaları
    /// </summary>
    [Serializable()]
    public class NLabelField : NDesignField
    {
        /// <summary>
        /// Each constructor call takes the current value, then increments it. The first two labels
        /// after Clear are therefore "Label0" and "Label1".
        /// </summary>
        private static int counter;

        public static void Clear()
        {
            counter = 0;
        }

        public NLabelField()
        {
            ID = "Label" + counter;
            Text = ID;
            BackColor = "Yellow";
            Width = 50;
            Height = 50;
            Left = 150;
            Top = 50;
            counter++;
        }
    }
}
