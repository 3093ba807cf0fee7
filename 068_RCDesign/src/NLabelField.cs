/*
 * Label field named from its own static counter, Label0 first after Clear, with yellow 50×50
 * defaults at Left 150, Top 50.
 */
using System;

namespace RCDesign
{
    [Serializable]
    public class NLabelField:NDesignField
    {
        private static int counter = 0;
        public static void Clear() { counter = 0; }

        public NLabelField()
            : base()
        {
            this.ID = "Label" + counter;
            this.Text = this.ID;
            this.BackColor = "Yellow";
            this.Width = 50;
            this.Height = 50;
            this.Left = 150;
            this.Top = 50;
            counter++;
        }
    }
}
