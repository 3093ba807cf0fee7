/*
 * Program field named from its own static counter, Program0 first after Clear, with red 100×60
 * defaults at Left 150, Top 50.
 */
using System;

namespace RCDesign
{
    [Serializable]
    public class NProgramField:NDesignField
    {
        private static int counter = 0;
        public static void Clear() { counter = 0; }

        public NProgramField()
            : base()
        {
            this.ID = "Program" + counter;
            this.Text = this.ID;
            this.BackColor = "Red";
            this.Width = 100;
            this.Height = 60;
            this.Left = 150;
            this.Top = 50;
            counter++;
        }
    }
}
