/*
 * Picture field with a per-class counter giving Picture0 first after Clear, aqua 100×60 defaults
 * and an empty PicturePath.
 */
using System;
using System.ComponentModel;

namespace RCDesign.design
{
    [Serializable]
    [Description("Resim Sahası")]
    public class PictureField : DesignField
    {
        private static int counter = 0;
        /// <summary>
        /// Reading Counter gives the number the next instance will use; setting it to 3 makes the
        /// next ID Picture3.
        /// </summary>
        public static int Counter
        {
            get { return PictureField.counter; }
            set { PictureField.counter = value; }
        }

        public static void Clear() { counter = 0; }

        public PictureField()
            : base()
        {
            this.ID = "Picture" + counter;
            this.Caption = this.ID;
            this.BackColor = "Aqua";
            this.Width = 100;
            this.Height = 60;
            this.PicturePath = "";
            counter++;
        }

        private string picturePath;
        public string PicturePath
        {
            get { return picturePath; }
            set { picturePath = value; }
        }
    }
}
