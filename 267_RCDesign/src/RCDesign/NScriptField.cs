/*
 * A design element holding script text. One static counter, shared by every instance and reset by
 * Clear, numbers the IDs of new instances.
 */
using System;
using System.ComponentModel;

namespace RCDesign
{
	[Serializable]
	public class NScriptField : NDesignField
	{
		#region Özellikler
		static int counter;
		string script;

		[Browsable(false)]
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

		public NScriptField()
		{
			// Counter 2 gives ID and Text Script2, and the counter ends at 3.
			ID = "Script" + counter;
			Text = ID;

			BackColor = "Green";
			CssClass = "MagicControlAll";
			Width = 110;
			Height = 40;
			Left = 150;
			Top = 50;
			counter++;
		}
	}
}
