/*
 * Comment field whose constructor names it from a per-class counter, so after Clear the first
 * instance is Comment0 and the next is Comment1; it starts blue and 70×30.
 */
using System;

namespace RCDesign
{
    [Serializable]
    public class NCommentField:NDesignField
    {
        private static int counter = 0;
        public static void Clear() { counter = 0; }

        public NCommentField()
            : base()
        {
            this.ID = "Comment" + counter;
            this.Text = this.ID;
            this.BackColor = "Blue";
            this.Width = 70;
            this.Height = 30;
            this.Left = 150;
            this.Top = 50;
            counter++;
        }
    }
}
