/*
 * SQL field named from its own static counter, SQL0 first after Clear, with orange 40×70 defaults
 * placed at Left 150, Top 50.
 */
using System;
using System.ComponentModel;

namespace RCDesign
{
    [Serializable]
    public class NSQLField : NDesignField
    {
        private static int counter = 0;
        public static void Clear() { counter = 0; }
        #region FIELDS

        private string sql;

        #endregion FIELDS

        #region PROPERTIES

        /// <summary>
        /// Hidden from the property grid and left null by the constructor, so readers must allow
        /// for a missing value.
        /// </summary>
        [Browsable(false)]
        public string SQL
        {
            get { return this.sql; }
            set { this.sql = value; }
        }

        #endregion PROPERTIES

        #region IMPLEMENTATION

        public NSQLField()
            : base()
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

        #endregion IMPLEMENTATION
    }
}
