/*
 * A design field that names itself from a static counter shared by all instances. Successive
 * instances get IDs "Program0", "Program1" and so on, and the caption copies the ID. Clear hides
 * the base Clear with new and resets the counter so that numbering starts again at Program0.
 */
using System.ComponentModel;

using RCDesign.design;

namespace RCDesign.design
{
    [System.Serializable]
    [Description("Program Sahası")]
    public class ProgramField : DesignField
    {
        private static int counter = 0;
        private string uniqueId;

        public static int Counter
        {
            get { return ProgramField.counter; }
            set { ProgramField.counter = value; }
        }
        public static new void Clear()
        {
            ProgramField.counter = 0;
        }

        public ProgramField()
            : base()
        {
            // The counter is read before the increment at the end. The first field after Clear is
            // therefore Program0 and leaves the counter at 1.
            this.ID = "Program" + counter.ToString();
            this.Caption = this.ID;
            this.BackColor = "LightCoral";
            this.Width = 100;
            this.Height = 60;
            this.UniqueId = "";

            counter++;
        }

        /// <summary>
        /// The attribute names the user control path used to edit this value. A new field starts
        /// with an empty UniqueId rather than null.
        /// </summary>
        [CustomControl(ControlPath = "~/NUserControls/NPTemelSet/Design/Program.ascx")]
        public string UniqueId
        {
            get
            {
                return this.uniqueId;
            }
            set
            {
                this.uniqueId = value;
            }
        }

    }

}
