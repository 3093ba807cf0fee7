/*
 * Comment field with a per-class counter, light-gray 70×30 defaults and an empty CommentProperty;
 * after Clear, the IDs start at Comment0.
 */
using System;
using System.ComponentModel;

namespace RCDesign.design
{
    [Serializable]
    [Description("Açıklama Sahası")]
    public class CommentField: DesignField
    {
        #region FIELDS
        private static int counter = 0;
        #endregion FIELDS

        #region PROPERTIES
        /// <summary>
        /// Reading it gives the number the next instance will use; writing it sets that number, and
        /// Clear is the same as writing 0.
        /// </summary>
        public static int Counter
        {
            get { return CommentField.counter; }
            set { CommentField.counter = value; }
        }
        #endregion PROPERTIES

        #region IMPLEMENTATION
        public static void Clear() { counter = 0; }

        /// <summary>
        /// Leaves Left and Top at 0, unlike the N-prefixed fields, which start at 150 and 50.
        /// </summary>
        public CommentField()
            : base()
        {
            ID = "Comment" + counter;
            Caption = ID;
            BackColor = "LightGray";
            Width = 70;
            Height = 30;
            CommentProperty = "";
            counter++;
        }

        private string commentProperty;

        public string CommentProperty
        {
            get { return commentProperty; }
            set { commentProperty = value; }
        }
        #endregion
    }
}
