/*
 * A field carrying script text edited through a Script.ascx user control. Its IDs are numbered by
 * a static counter shared by all instances, exposed through Counter and reset by Clear.
 */
using System;
using System.Web;

namespace RCDesign.design
{
  [Serializable]
  [System.ComponentModel.Description("VBScript Sahası")]
  public class VBScriptField : DesignField
  {
    #region Özellikler
    static int counter;
    string script;

    public static int Counter
    {
      get { return counter; }
      set { counter = value; }
    }

    [CustomControl(ControlPath = "~/NUserControls/NPTemelSet/Design/Popups/Script.ascx")]
    public string Script
    {
      get { return script; }
      set { script = value; }
    }
    #endregion

    public static void Clear()
    {
      counter = 0;
    }

    public VBScriptField()
    {
      // Counter 4 gives Script4 and leaves the counter at 5.
      ID = "Script" + counter;
      Caption = ID;
      BackColor = "LightPink";
      Width = 110;
      Height = 40;
      Script = "";
      counter++;
    }
  }
}
