using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Text;
using Infragistics.WebUI.Shared;
using System.Web.UI;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Infragistics.WebUI.WebDataInput
{
    /// <summary>
    /// A class that contains properties for setting the names of JavaScript methods that should be executed  
    /// in response to specific client-side events.
    /// </summary>
    /// <remarks>
    /// <p class="body">
    /// A specific instance of the <b>ClientSideEvents</b> object should be set to the <b>ClientSideEvents</b> property
    /// of each editor of the <b>WebTextEdit</b> class that might use client-side events. This class contains a list of 
    /// client-side events which, when raised on the client, should cause a JavaScript function to be called.
    /// </p>
    /// <p class="body">
    /// Internet Explorer 5 or later introduces event bubbling for element (HTML,FONT,A, etc) events.  So, by handling client-side 
    /// events for the WebTextEdit control in your Web page, you are also handling an event for child elements of the WebTextEdit control.  
    /// For example, if you handle the blur client-side event for the text editor (the textbox) and then the user clicks a 
    /// spin button, then the blur client-side event will be raised for the text editor.
    /// </p>
    /// </remarks>
    /// <example>The code below shows how to assign the JavaScript function 'myfunc' to handle the <b>Blur</b> client-side events for all editors 
    /// (once all editors are created) in an instance of the <b>WebTextEdit</b> control. Since the data entry control is used in an ASP.NET Web page, 
    /// you need to first download the ASP.NET Web UI Installer if you have not done so already.
    /// <p><b>Visual Basic .NET</b></p>
    /// <code>
    /// Private Sub WebTextEdit1_DataBinding(ByVal sender As Object, ByVal e As System.EventArgs) Handles WebTextEdit1.DataBinding
    ///
    ///    ' create all editors in an instance of the WebTextEdit control
    ///    WebTextEdit1.DataBind()
    ///
    ///    ' set the ClientSideEvents property for each editor
    ///    Dim evts As New Infragistics.WebUI.WebDataInput.ClientSideEvents()
    ///    Dim objEdit As Infragistics.WebUI.WebDataInput.TextEditor
    ///    For Each objEdit In WebTextEdit1.Editors
    ///
    ///        ' initialize the ClientSideEvents object with the required javascript function names.
    ///        evts.Blur = "myfunc"
    ///       
    ///        objEdit.ClientSideEvents = evts
    ///
    ///    Next
    /// End Sub
    /// </code>
    /// <p><b>C#</b></p>
    /// <code>
    /// private void WebTextEdit1_DataBinding(object sender, System.EventArgs e)
    /// {
    ///     // create all editors in an instance of the WebTextEdit control
    ///     WebTextEdit1.DataBind();
    ///     
    ///     // set the ClientSideEvents property for each editor
    ///     Infragistics.WebUI.WebDataInput.ClientSideEvents evts = new Infragistics.WebUI.WebDataInput.ClientSideEvents();
    ///     foreach (Infragistics.WebUI.WebDataInput.TextEditor objEdit in WebTextEdit1.Editors)
    ///     {     
    ///           // initialize the ClientSideEvents object with the required javascript function names.
    ///           evts.Blur = "myfunc";
    ///             
    ///           objEdit.ClientSideEvents = evts;
    ///     }
    /// }
    /// </code>
    /// </example>
	public class ClientSideEvents : IStateManager
	{
		#region Constants

		/// <summary>
		/// Each event name is stored in the state bag under one of these single-letter keys. The
		/// keys must stay distinct and unchanged, because state saved on one request is read back
		/// under the same keys on the next.
		/// </summary>
		private const string InitializeID = "A";
		private const string CustomButtonPressID = "B";
		private const string CustomButtonClickID = "C";
		private const string BeforeValueChangeID = "D";
		private const string ValueChangeID = "E";
		private const string TextChangedID = "F";
		private const string KeyDownID = "G";
		private const string KeyPressID = "H";
		private const string BlurID = "K";
		private const string FocusID = "L";
		private const string SpinID = "M";
		private const string InvalidValueID = "O";
        
		private const string MouseDownID = "P";
		private const string MouseUpID = "R";
		private const string MouseMoveID = "S";
		private const string MouseOutID = "T";

		/// <summary>
		/// Assembly-qualified type name used by the Editor attributes below; the designer resolves
		/// the editor type from this string, so it has to match that assembly's full identity.
		/// </summary>
		private const string ClientSideEventEditor = "Infragistics.WebUI.Design.ClientSideEventEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

		#endregion //Constants

		#region Private Members
		
		/// <summary>
		/// Remembers a tracking request made before the state bag exists, so the bag can be
		/// switched to tracking when the ViewState getter first creates it.
		/// </summary>
		private bool isTrackingViewState = false;
		private StateBag viewState;
		
		#endregion //Private Members

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <b>ClientSideEvents</b> class.
		/// </summary>
		public ClientSideEvents()
		{
		}


		/// <summary>
		/// Starts tracking at construction so every value set afterwards is marked dirty and saved;
		/// with the public constructor, tracking waits until TrackViewState is called.
		/// </summary>
		internal ClientSideEvents(bool isTrack)
		{
			if (isTrack)
			{
				((IStateManager)this).TrackViewState();
			}
		}

		#endregion // Constructor

		#region Events

		/// <summary>
		/// Returns or sets the name of a client-side script to be called when raising the Initialize client-side event.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// When you have registered an event handling script for this event, the arguments will be passed 
		/// in this order: pEdit, text.
		/// </p>
		/// </remarks>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor)),
		LocalizedDescription("LD_ClientSideEvents_Initialize"),
		DefaultValue(""),
		Infragistics.WebUI.Design.ClientSideEventArgumentsAttribute("oEdit, text"),
		NotifyParentProperty(true)
		]
		public string Initialize 
		{
			// Reading through ViewState creates the state bag on first use. A missing or
			// non-string entry reads as an empty string, never null, which lets HasData test
			// Length directly.
			get 
			{
				object o = ViewState[InitializeID];  
				return (o is string ) ? (string)o : String.Empty;
			}
			set 
			{
				// Setting an empty string still adds an entry, so IsDataPossible becomes true
				// while HasData can stay false.
				ViewState[InitializeID] = value;
			}
		}

		/// <summary>
		/// Returns or sets the name of a client-side script to be called when raising the ValueChange client-side event.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// When you have registered an event handling script for this event, the arguments will be passed in this order: 
		/// pEdit, oldValue, oEvent.
		/// </p>
		/// </remarks>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor)),
		LocalizedDescription("LD_ClientSideEvents_ValueChange"),
		DefaultValue(""),
		Infragistics.WebUI.Design.ClientSideEventArgumentsAttribute("oEdit, oldValue, oEvent"),
		NotifyParentProperty(true)
		]
		public string ValueChange 
		{
			get 
			{
				object o = ViewState[ValueChangeID];  
				return (o is string ) ? (string)o : String.Empty;
			}
			set 
			{
				ViewState[ValueChangeID] = value;
			}
		}

		/// <summary>
		/// Returns or sets the name of a client-side script to be called when raising the TextChanged client-side event.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// When you have registered an event handling script for this event, the arguments will be passed in this order: 
		/// pEdit, newText, oEvent.
		/// </p>
		/// </remarks>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor)),
		LocalizedDescription("LD_ClientSideEvents_TextChanged"),
		DefaultValue(""),
		Infragistics.WebUI.Design.ClientSideEventArgumentsAttribute("oEdit, newText, oEvent"),
		NotifyParentProperty(true)
		]
		public string TextChanged 
		{
			get 
			{
				object o = ViewState[TextChangedID];  
				return (o is string ) ? (string)o : String.Empty;
			}
			set 
			{
				ViewState[TextChangedID] = value;
			}
		}
		/// <summary>
		/// Returns or sets the name of a client-side script to be called when raising the InvalidValue client-side event.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// The arguments will be passed in their order on the signature of the method 
		/// called including pEdit that references the editor, <b>fields</b> that references  the <b>Fields</b> object of 
		/// the webEdit control and <b>oEvent</b> which is the event object.
		/// </p>
		/// <p class="body">
		/// In some circumstances, certain arguments may not be passed to the JavaScript 
		/// as explained in <b>Additional Remarks</b> below. For example, the pEdit argument 
		/// may be passed instead of the fields argument. 
		/// </p>
		/// </remarks>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor)),
		LocalizedDescription("LD_ClientSideEvents_InvalidValue"),
		DefaultValue(""),
		Infragistics.WebUI.Design.ClientSideEventArgumentsAttribute("oEdit, fields, oEvent"),
		NotifyParentProperty(true)
		]
		public string InvalidValue 
		{
			get 
			{
				object o = ViewState[InvalidValueID];  
				return (o is string ) ? (string)o : String.Empty;
			}
			set 
			{
				ViewState[InvalidValueID] = value;
			}
		}
		
		/// <summary>
		/// Returns or sets the name of a client-side script to be called when raising the CustomButtonPress client-side.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// When you have registered an event handling script for this event, the arguments will be passed in this order: 
		/// pEdit, name, oEvent.
		/// </p>
		/// </remarks>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor)),
		LocalizedDescription("LD_ClientSideEvents_CustomButtonPress"),
		DefaultValue(""),
		Infragistics.WebUI.Design.ClientSideEventArgumentsAttribute("oEdit, text, oEvent"),
		NotifyParentProperty(true)
		]
		public string CustomButtonPress
		{
			get 
			{
				object o = ViewState[CustomButtonPressID];  
				return (o is string ) ? (string)o : String.Empty;
			}
			set 
			{
				ViewState[CustomButtonPressID] = value;
			}
		}

		/// <summary>
		/// Returns or sets the name of a client-side script to be called when raising the KeyDown 
		/// client-side event.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// When you have registered an event handling script for this event, the arguments will be passed in this order: 
		/// pEdit, keyCode, oEvent.
		/// </p>
		/// </remarks>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor)),
		LocalizedDescription("LD_ClientSideEvents_KeyDown"),
		DefaultValue(""),
		Infragistics.WebUI.Design.ClientSideEventArgumentsAttribute("oEdit, keyCode, oEvent"),
		NotifyParentProperty(true)
		]
		public string KeyDown 
		{
			get 
			{
				object o = ViewState[KeyDownID];  
				return (o is string ) ? (string)o : String.Empty;
			}
			set 
			{
				ViewState[KeyDownID] = value;
			}
		}


		/// <summary>
		/// Returns or sets the name of a client-side script to be called when raising the KeyPress client-side event.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// When you have registered an event handling script for this event, the arguments will be passed in this order: 
		/// pEdit, keyCode, oEvent.
		/// </p>
		/// </remarks>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor)),
		LocalizedDescription("LD_ClientSideEvents_KeyPress"),
		DefaultValue(""),
		Infragistics.WebUI.Design.ClientSideEventArgumentsAttribute("oEdit, keyCode, oEvent"),
		NotifyParentProperty(true)
		]
		public string KeyPress 
		{
			get 
			{
				object o = ViewState[KeyPressID];  
				return (o is string ) ? (string)o : String.Empty;
			}
			set 
			{
				ViewState[KeyPressID] = value;
			}
		}


		/// <summary>
		/// Returns or sets the name of a client-side script to be called when raising the Blur client-side event.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// When you have registered an event handling script for this event, the arguments will be passed in this order: 
		/// pEdit, text, oEvent.
		/// </p>
		/// </remarks>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor)),
		LocalizedDescription("LD_ClientSideEvents_Blur"),
		DefaultValue(""),
		Infragistics.WebUI.Design.ClientSideEventArgumentsAttribute("oEdit, text, oEvent"),
		NotifyParentProperty(true)
		]
		public string Blur 
		{
			get 
			{
				object o = ViewState[BlurID];  
				return (o is string ) ? (string)o : String.Empty;
			}
			set 
			{
				ViewState[BlurID] = value;
			}
		}

		/// <summary>
		/// Returns or sets the name of a client-side script to be called when raising the Focus client-side event.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// When you have registered an event handling script for this event, the arguments will be passed in this order: 
		/// pEdit, text, oEvent.
		/// </p>
		/// </remarks>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor)),
		LocalizedDescription("LD_ClientSideEvents_Focus"),
		DefaultValue(""),
		Infragistics.WebUI.Design.ClientSideEventArgumentsAttribute("oEdit, text, oEvent"),
		NotifyParentProperty(true)
		]
		public string Focus 
		{
			get 
			{
				object o = ViewState[FocusID];  
				return (o is string ) ? (string)o : String.Empty;
			}
			set 
			{
				ViewState[FocusID] = value;
			}
		}

		/// <summary>
		/// Returns or sets the name of a client-side script to be called when raising the 
		/// Spin client-side event.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// When you have registered an event handling script for this event, the arguments will be passed in this order: 
		/// pEdit, delta, oEvent.
		/// </p>
		/// </remarks>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor)),
		LocalizedDescription("LD_ClientSideEvents_Spin"),
		DefaultValue(""),
		Infragistics.WebUI.Design.ClientSideEventArgumentsAttribute("oEdit, delta, oEvent"),
		NotifyParentProperty(true)
		]
		public string Spin 
		{
			get 
			{
				object o = ViewState[SpinID];  
				return (o is string ) ? (string)o : String.Empty;
			}
			set 
			{
				ViewState[SpinID] = value;
			}
		}
		/// <summary>
		/// Returns or sets the name of a client-side script to be called when raising the 
		/// MouseDown client-side event.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// When you have registered an event handling script for this event, the arguments will be passed in this order: 
		/// pEdit, text, oEvent.
		/// </p>
		/// </remarks>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor)),
		LocalizedDescription("LD_ClientSideEvents_MouseDown"),
		DefaultValue(""),
		Infragistics.WebUI.Design.ClientSideEventArgumentsAttribute("oEdit, text, oEvent"),
		NotifyParentProperty(true)
		]
		public string MouseDown 
		{
			get 
			{
				object o = ViewState[MouseDownID];  
				return (o is string ) ? (string)o : String.Empty;
			}
			set 
			{
				ViewState[MouseDownID] = value;
			}
		}
		/// <summary>
		/// Returns or sets the name of a client-side script to be called when raising the 
		/// MouseUp client-side event.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// When you have registered an event handling script for this event, the arguments will be passed in this order: 
		/// pEdit, text, oEvent.
		/// </p>
		/// </remarks>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor)),
		LocalizedDescription("LD_ClientSideEvents_MouseUp"),
		DefaultValue(""),
		Infragistics.WebUI.Design.ClientSideEventArgumentsAttribute("oEdit, text, oEvent"),
		NotifyParentProperty(true)
		]
		public string MouseUp 
		{
			get 
			{
				object o = ViewState[MouseUpID];  
				return (o is string ) ? (string)o : String.Empty;
			}
			set 
			{
				ViewState[MouseUpID] = value;
			}
		}

		/// <summary>
		/// Returns or sets the name of a client-side script to be called when raising the 
		/// MouseMove client-side event.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// When you have registered an event handling script for this event, the arguments will be passed in this order: 
		/// pEdit, text, oEvent.
		/// </p>
		/// </remarks>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor)),
		LocalizedDescription("LD_ClientSideEvents_MouseMove"),
		DefaultValue(""),
		Infragistics.WebUI.Design.ClientSideEventArgumentsAttribute("oEdit, text, oEvent"),
		NotifyParentProperty(true)
		]
		public string MouseMove 
		{
			get 
			{
				object o = ViewState[MouseMoveID];  
				return (o is string ) ? (string)o : String.Empty;
			}
			set 
			{
				ViewState[MouseMoveID] = value;
			}
		}
		/// <summary>
		/// Returns or sets the name of a client-side script to be called when raising the 
		/// MouseOut client-side event.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// When you have registered an event handling script for this event, the arguments will be passed in this order: 
		/// pEdit, text, oEvent.
		/// </p>
		/// </remarks>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor)),
		LocalizedDescription("LD_ClientSideEvents_MouseOut"),
		DefaultValue(""),
		Infragistics.WebUI.Design.ClientSideEventArgumentsAttribute("oEdit, text, oEvent"),
		NotifyParentProperty(true)
		]
		public string MouseOut 
		{
			get 
			{
				object o = ViewState[MouseOutID];  
				return (o is string ) ? (string)o : String.Empty;
			}
			set 
			{
				ViewState[MouseOutID] = value;
			}
		}
		#endregion // Events

		#region Overridden methods

		/// <summary>
		/// Returns a string representation of the object.
		/// </summary>
		/// <returns>A string value indicating if events are assigned to this object.</returns>
		public override string ToString()
		{
			// Stays empty when no event is assigned, or when the resource lookup throws
			// MissingManifestResourceException, so a missing resource does not make ToString
			// throw.
			string result = String.Empty;

			if (this.HasData())
			{
				try
				{
					result = SR.GetString("ToString_HasData");
				}
				catch (MissingManifestResourceException)
				{
					// swallow if the resource can't be loaded
				}
			}

			return result;
		}

		#endregion // Overridden methods

		#region Methods
		
		/// <summary>
		/// Clears all the events except the tag.  This is typically done when browsers other than
		/// Internet Explorer 4.0 are encountered and the events are not possible.
		/// </summary>
		public void Reset() 
		{
			// Only an existing bag is cleared; a null one stays null, so Reset never allocates.
			// After clearing, Count is 0 and HasData returns false until an event is set again.
			if (null != this.viewState) 
			{
				this.viewState.Clear();
			}
		}
		/// <summary>
		/// Returns a boolean indicating whether any events are assigned to this object.
		/// </summary>
		/// <returns>Returns true if Any Event is set and false otherwise.</returns>
		internal bool HasData() 
		{
			// Checked first because the property getters below go through ViewState, which would
			// create an empty bag on an object that has none. Entries alone do not prove data: a
			// bag holding only empty strings passes this check and fails the one below.
			if ( !IsDataPossible(this) ) 
			{
				return false;
			}

			return (
				 Initialize.Length > 0
				|| InvalidValue.Length > 0
				|| TextChanged.Length > 0
				|| ValueChange.Length > 0
				|| CustomButtonPress.Length > 0
				|| KeyDown.Length > 0
				|| Blur.Length > 0
				|| Focus.Length > 0
				|| KeyPress.Length > 0
				|| Spin.Length > 0
				|| MouseDown.Length > 0
				|| MouseMove.Length > 0
				|| MouseOut.Length > 0
				|| MouseUp.Length > 0
				);
		}
		/// <summary>
		/// Copies the events to the object provided.
		/// </summary>
		/// <param name="evts">The <see cref="ClientSideEvents"/> that needs to be copied.</param>
		public void Copy(ClientSideEvents evts) 
		{
			// A null source, or one whose bag has no entries, leaves this object untouched rather
			// than clearing it.
			if (!IsDataPossible(evts))
			{
				return;
			}

			// Every property is written, including empty ones, so the target always ends with all
			// fourteen entries. Example: a source with only Blur set gives 14 entries here, 13 of
			// them empty strings, and any value this object already held for those events is
			// overwritten with the empty string.
			this.Initialize = evts.Initialize;
		
			this.InvalidValue = evts.InvalidValue;
			this.TextChanged = evts.TextChanged;
			this.ValueChange = evts.ValueChange;
			this.CustomButtonPress = evts.CustomButtonPress;

			this.KeyPress=evts.KeyPress;
			this.KeyDown=evts.KeyDown;
			this.Blur=evts.Blur;
			this.Focus=evts.Focus;
			this.Spin=evts.Spin;

			this.MouseDown = evts.MouseDown;
			this.MouseMove = evts.MouseMove;
			this.MouseOut = evts.MouseOut;
			this.MouseUp = evts.MouseUp;
		}
		
		/// <summary>
		/// Counts entries only, not their content, and never creates the bag, so it can be called
		/// on objects that were never touched.
		/// </summary>
		internal static bool IsDataPossible(ClientSideEvents evts)
		{
			return evts != null && evts.viewState != null && evts.viewState.Count > 0;
		}


		#endregion

		#region State Management

		internal StateBag ViewState 
		{
			get 
			{
				if (this.viewState == null)
				{
					// Passing false makes keys case-sensitive, so "A" and "a" would be separate
					// entries.
					this.viewState = new StateBag(false);
					// A bag created after tracking began must be told to track too; otherwise
					// values set from now on would not be marked dirty and would be left out of
					// the saved state.
					if (this.isTrackingViewState)
					{
						((IStateManager)this.viewState).TrackViewState();
					}
				}
					

				return this.viewState;
			}
		}

		#region IStateManager Interface impl

		bool IStateManager.IsTrackingViewState
		{
			get
			{
				return this.isTrackingViewState;
			}
		}

		/// <summary>
		/// Goes through the ViewState property so the bag exists before saved values are loaded
		/// into it, and is already tracking if tracking was started earlier.
		/// </summary>
		void IStateManager.LoadViewState(object savedState) 
		{
			((IStateManager)this.ViewState).LoadViewState(savedState);
		}


		object IStateManager.SaveViewState() 
		{
			// No bag means nothing was ever set or read, so null is returned and nothing is saved
			// for this object.
			if (null != this.viewState) 
			{
				return ((IStateManager)this.viewState).SaveViewState();
			}

			return null;
		}

		void IStateManager.TrackViewState() 
		{
			// Repeat calls are ignored, so tracking is started on the bag only once.
			if (this.isTrackingViewState)
			{
				return;
			}

			this.isTrackingViewState = true;

			// When the bag does not exist yet, the flag alone is enough; the ViewState getter
			// applies it when the bag is created.
			if (null != this.viewState)
			{
				((IStateManager)this.viewState).TrackViewState();
			}
		}

		#endregion //IStateManager Interface impl
		#endregion
	}
}
