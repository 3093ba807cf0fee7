/*
 * SQL query field for the designer. It gets a numbered ID, a default color and size, and a query
 * string edited through a popup control.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace RCDesign.design
{
    [Serializable()]
    [Description("SQL Sahası")]
    public class SQLField : DesignField
    {
        private static int counter;

        private string sql;

        public static int Counter
        {
            get { return SQLField.counter; }
            set { SQLField.counter = value; }
        }

        public static void Clear()
        {
            counter = 0;
        }

        /// <summary>
        /// Unlike NSQLField.SQL, this property is not hidden from browsing, and CustomControl names
        /// its editor.
        /// </summary>
        [CustomControl(ControlPath = "~/NUserControls/NPTemelSet/Design/Popups/SQL.ascx")]
        public string SQL
        {
            get { return sql; }
            set { sql = value; }
        }

        public SQLField()
            : base()
        {
            // The counter is incremented before SQL is set; the two steps do not depend on each
            // other.
            ID = "SQL" + counter;
            Caption = ID;
            BackColor = "LightSteelBlue";
            Width = 40;
            Height = 70;
            counter++;
            SQL = "";
        }
    }
}
