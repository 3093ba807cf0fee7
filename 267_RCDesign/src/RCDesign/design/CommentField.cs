/*
 * Comment field for the designer. It gets a numbered ID and caption, a default color and size, and
 * an empty comment value.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace RCDesign.design
{
    /// <summary>
    /// Açıklama sahası
    /// </summary>
    [Serializable()]
    [Description("Açıklama Sahası")]
    public class CommentField : DesignField
    {
        private static int counter;
        private string commentProperty;

        /// <summary>
        /// Read/write access to the shared counter, so callers can set the next number used in an
        /// ID.
        /// </summary>
        public static int Counter
        {
            get { return CommentField.counter; }
            set { CommentField.counter = value; }
        }

        public static void Clear()
        {
            counter = 0;
        }

        public string CommentProperty
        {
            get { return commentProperty; }
            set { commentProperty = value; }
        }

        public CommentField()
            : base()
        {
            // For example, with the counter at 2 the ID and caption become "Açıklama2" and the
            // counter moves to 3.
            ID = "Açıklama" + counter;
            Caption = ID;
            BackColor = "LightYellow";
            Width = 70;
            Height = 30;
            CommentProperty = "";
            counter++;
        }
    }
}
