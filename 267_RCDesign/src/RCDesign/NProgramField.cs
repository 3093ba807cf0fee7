/*
 * Program field for the page designer. It gets a numbered ID and default size and position.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using RCDesign.design;
using System.Drawing.Design;
using System.Data.SqlClient;
using System.Web;

namespace RCDesign
{
    [Serializable]
    public class NProgramField : NDesignField
    {
        /// <summary>
        /// Separate from the other field counters, so "Program0" and "Label0" can exist together.
        /// </summary>
        private static int counter;


        public static void Clear()
        {
            counter = 0;
        }
        public NProgramField()
        {
            ID = "Program" + counter;
            Text = ID;
            BackColor = "Red";
            Width = 100;
            Height = 60;
            Left = 150;
            Top = 50;
            counter++;
        }


    }
}
