/*
 * Script field with a per-class counter giving Script0 first after Clear, lime 110×40 defaults and
 * an empty Script. Its counter is separate from NScriptField's, so both kinds can produce the ID
 * Script0.
 */
using System;
using System.ComponentModel;

namespace RCDesign.design
{
    [Serializable]
    [Description("VBScript Sahası")]
    public class VBScriptField : DesignField
    {
        #region FIELDS
        private static int counter = 0;
        #endregion FIELDS

        #region PROPERTIES
        public static int Counter
        {
            get { return VBScriptField.counter; }
            set { VBScriptField.counter = value; }
        }
        #endregion PROPERTIES

        #region IMPLEMENTATION
        public static void Clear() { counter = 0; }

        public VBScriptField()
            : base()
        {
            this.ID = "Script" + counter;
            this.Caption = this.ID;
            this.BackColor = "Lime";
            this.Width = 110;
            this.Height = 40;
            this.Script = "";
            counter++;
        }

        private string script;

        /// <summary>
        /// customControlAttribute attaches a user-control path to Script for code that reads it by
        /// reflection.
        /// </summary>
        [customControl(ControlPath = "~/NUserControls/NPTemelSet/Design/Popups/Script.ascx")]
        public string Script
        {
            get { return script; }
            set { script = value; }
        }
      
        #endregion IMPLEMENTATION
    }
}
