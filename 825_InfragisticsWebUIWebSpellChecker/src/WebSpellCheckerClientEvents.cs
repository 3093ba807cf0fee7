using System;
using Infragistics.WebUI.WebControls;
using System.Drawing.Design;
using System.Web.UI;

using System.Web.UI.WebControls;
using System.ComponentModel;
using Infragistics.WebUI.Design;
namespace Infragistics.WebUI.WebSpellChecker
{
    /// <summary>
    /// Represents the client events of the WebSpellChecker control.
    /// </summary>
	public class WebSpellCheckerClientEvents : SmartClientEvents
	{
		/// <summary>
		/// Internal, so instances are created only within this assembly; owner and the view-state
		/// flag go straight to the base class.
		/// </summary>
		internal WebSpellCheckerClientEvents( object owner, bool trackViewState ) : base( owner, trackViewState ) { }
		/// <summary>
		/// Order is fixed: each property below reads and writes by position (0 GetText, 1 SetText,
		/// 2 SpellCheckComplete, 3 WordCorrected, 4 BeforeSpellCheckBegins), and
		/// GetClientEventNameList hands out this same array. Inserting or reordering entries would
		/// move a handler under another event's key.
		/// </summary>
		static readonly string[] clientNames = new string[] {"GetText", "SetText", "SpellCheckComplete", "WordCorrected", "BeforeSpellCheckBegins" };

		/// <summary>
		///	The event that is fired to retrieve the text from the control specified. 
		/// </summary>
		[ Editor( "Infragistics.WebUI.Design.ClientSideEventEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ),
			NotifyParentProperty( true ), DefaultValue( "" ), LocalizedDescription("LD_WebSpellCheckerClientEvents_P_GetText") ]
		[ClientSideEventArguments("oWebSpellChecker, oEvent, uncheckedText")]
		public string GetText
		{
			// A handler that was never set reads back as an empty string, matching
			// DefaultValue(""), so the designer treats it as unchanged and does not persist it.
			get { return base.GetValue( clientNames[0], string.Empty ); }
			set { base.SetValue( clientNames[0], value ); }
		}

		/// <summary>
		///	The event that is fired to set the text in the control based on the checked text. 
		/// </summary>

		[ LocalizedDescription("LD_WebSpellCheckerClientEvents_P_SetText"), NotifyParentProperty( true ), DefaultValue( "" ), 
			Editor( "Infragistics.WebUI.Design.ClientSideEventEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[ClientSideEventArguments("oWebSpellChecker, oEvent, checkedText ")]
		public string SetText
		{
			get { return base.GetValue( clientNames[1], string.Empty ); }
			set { base.SetValue( clientNames[1], value ); }
		}

		/// <summary>
		///	Client event fired after spell checking is complete.
		/// </summary>

		[ ClientSideEventArguments("oWebSpellChecker, oEvent, uncheckedText, checkedText"), LocalizedDescription("LD_WebSpellCheckerClientEvents_P_SpellCheckComplete"),
			Editor( "Infragistics.WebUI.Design.ClientSideEventEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ), 
			NotifyParentProperty( true ), DefaultValue( "" ) ]
		public string SpellCheckComplete
		{
			get { return base.GetValue( clientNames[2], string.Empty ); }
			set { base.SetValue( clientNames[2], value ); }
		}

		/// <summary>
		///	Client event fired after a word is corrected.
		/// </summary>

		[ ClientSideEventArguments("oWebSpellChecker, oEvent, uncheckedWord, checkedWord"),
			Editor( "Infragistics.WebUI.Design.ClientSideEventEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ), LocalizedDescription("LD_WebSpellCheckerClientEvents_P_WordCorrected"),
			NotifyParentProperty( true ), DefaultValue( "" ) ]
		public string WordCorrected
		{
			get { return base.GetValue( clientNames[3], string.Empty ); }
			set { base.SetValue( clientNames[3], value ); }
		}

		/// <summary>
		///	Client event fired before spell checking begins.
		/// </summary>
		
		[ Editor( "Infragistics.WebUI.Design.ClientSideEventEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ), 
			NotifyParentProperty( true ), ClientSideEventArguments("oWebSpellChecker, oEvent, uncheckedText"),
			LocalizedDescription("LD_WebSpellCheckerClientEvents_P_BeforeSpellCheckBegins"), DefaultValue( "" ) ]
		public string BeforeSpellCheckBegins
		{
			get { return base.GetValue( clientNames[4], string.Empty ); }
			set { base.SetValue( clientNames[4], value ); }
		}
		/// <summary>
		/// Gives the base class every key the properties use. The shared static array itself is
		/// returned, so all instances report the same list.
		/// </summary>
		protected override string[] GetClientEventNameList()
		{
			return clientNames;
		}
	}
}
