/*
 * Comment field for the page designer, created with default layout and a numbered ID.
 */
using System;
using System.Drawing.Design;

namespace RCDesign
{
    /// <summary>
    /// Açıklama sahası
    /// </summary>
    [Serializable()]
    public class NCommentField : NDesignField
    {
        /// <summary>
        /// Shared by all NCommentField instances and incremented by each constructor. After Clear,
        /// IDs start again at "Comment0".
        /// </summary>
        private static int counter;



        public static void Clear()
        {
            counter = 0;
        }

        public NCommentField()
        {
            // For example, the first two fields after Clear get the IDs Comment0 and Comment1.
            ID = "Comment" + counter;
            Text = ID;
            BackColor = "Blue";
            Width = 70;
            Height = 30;
            Left = 150;
            Top = 50;
            counter++;
        }
    }
}
