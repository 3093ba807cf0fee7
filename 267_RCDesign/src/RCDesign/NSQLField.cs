/*
 * SQL field for the page designer. Besides a numbered ID and default layout, it holds a query
 * string.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace RCDesign
{
    /// <summary>
    /// Veritabanından kullanıcının sorgu yazarak seçeceği sahalar
    /// </summary>
    [Serializable()]
    public class NSQLField : NDesignField
    {
        /// <summary>
        /// The counter is shared by every NSQLField and reset only by Clear.
        /// </summary>
        private static int counter;
        private string sql;



        public static void Clear()
        {
            counter = 0;
        }
        /// <summary>
        /// Browsable(false) hides this from property grids. Chameleon.SetPropertyValue also skips
        /// it, since it requires IsBrowsable.
        /// </summary>
        [Browsable(false)]
        public string SQL
        {
            get { return sql; }
            set { sql = value; }
        }
        public NSQLField()
        {
            ID = "SQL" + counter;
            Text = ID;
            BackColor = "Orange";
            Width = 40;
            Height = 70;
            Left = 150;
            Top = 50;
            counter++;
        }
    }
}
