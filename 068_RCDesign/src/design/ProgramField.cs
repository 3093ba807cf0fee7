/*
 * Program field with a per-class counter giving Program0 first after Clear, red 100×60 defaults
 * and an empty UniqueId. FieldCreator builds it for FieldType.PROGRAM, and DesignPart builds it
 * for the name "Program".
 */
using System;
using System.ComponentModel;

namespace RCDesign.design
{
    [Serializable]
    [Description("Program Sahası")]
    public class ProgramField:DesignField
    {
        #region FIELDS
        private static int counter = 0;
        #endregion FIELDS

        #region PROPERTIES
        /// <summary>
        /// Setting Counter changes only the next ID; existing instances keep theirs.
        /// </summary>
        public static int Counter
        {
            get { return ProgramField.counter; }
            set { ProgramField.counter = value; }
        }
        #endregion PROPERTIES

        #region IMPLEMENTATION
        public static void Clear() { counter = 0; }

        public ProgramField()
            : base()
        {
            this.ID = "Program" + counter;
            this.Caption = this.ID;
            this.BackColor = "Red";
            this.Width = 100;
            this.Height = 60;
            this.UniqueId = "";
            counter++;
        }

        private string uniqueId;

        /// <summary>
        /// customControlAttribute attaches a user-control path to UniqueId for code that reads the
        /// attribute by reflection.
        /// </summary>
        [customControl(ControlPath="~/NUserControls/NPTemelSet/Design/Program.ascx")]
        public string UniqueId
        {
            get { return uniqueId; }
            set { uniqueId = value; }
        }

        #endregion IMPLEMENTATION
    }
}
