/*
 * A picture field whose IDs are Resim plus a static counter shared by all instances. Counter
 * exposes that counter, Clear resets it, and PicturePath starts empty.
 */
using System;
using System.Web;

namespace RCDesign.design
{
    [Serializable]
    [System.ComponentModel.Description("Resim Sahası")]
    public class PictureField : DesignField
    {
        #region Özellikler

        static int counter;
        string picturePath;

        public static int Counter
        {
            get { return counter; }
            set { counter = value; }
        }

        public string PicturePath
        {
            get { return picturePath; }
            set { picturePath = value; }
        }

        #endregion

        public static void Clear()
        {
            counter = 0;
        }

        public PictureField()
        {
            // Counter 0 gives ID and Caption Resim0 and leaves the counter at 1, so the next
            // picture is Resim1.
            ID = "Resim" + counter;
            Caption = ID;
            BackColor = "PaleGoldenrod";
            Width = 100;
            Height = 60;
            PicturePath = "";
            counter++;
        }
    }
}
