/*
 * SQL field with a per-class counter giving SQL0 first after Clear, light-salmon 40×70 defaults
 * and an empty SQL string.
 */
using System;
using System.ComponentModel;

namespace RCDesign.design
{
    [Serializable]
    [Description("SQL Sahası")]
    public class SQLField: DesignField
    {
        #region FIELDS
        private static int counter = 0;
        #endregion FIELDS

        #region PROPERTIES
        public static int Counter
        {
            get { return SQLField.counter; }
            set { SQLField.counter = value; }
        }
        #endregion PROPERTIES

        #region IMPLEMENTATION
        public static void Clear() { counter = 0; }

        public SQLField()
            : base()
        {
            ID = "SQL" + counter;
            Caption = ID;
            this.BackColor = "LightSalmon";
            this.Width = 40;
            this.Height = 70;
            // The counter is bumped before SQL is set; the order does not matter, because ID was
            // already built from the old value.
            counter++; 
            SQL = "";
        }

        private string sql;

        /// <summary>
        /// customControlAttribute attaches a user-control path to SQL for code that reads it by
        /// reflection.
        /// </summary>
        [customControl(ControlPath = "~/NUserControls/NPTemelSet/Design/Popups/SQL.ascx")]
        public string SQL
        {
            get { return sql; }
            set { sql = value; }
        }

        #endregion IMPLEMENTATION
    }
}
