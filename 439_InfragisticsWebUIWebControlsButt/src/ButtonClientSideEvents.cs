using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Resources;
using Infragistics.WebUI.Design;
using Infragistics.WebUI.Shared;
using System.Web.UI;


namespace Infragistics.WebUI.WebControls.Buttons
{
    /// <summary>
    /// Defines a set of client side events associated with button element.
    /// </summary>
    public class ButtonClientSideEvents : IStateManager
    {
        #region Constants
        /// <summary>
        /// Unique name of the <see cref="Initialize"/> property.
        /// </summary>
		/// <remarks>Used to persist the property in ViewState.</remarks>
        private const string InitializeID = "A";
		/// <summary>
		/// Unique name of the <see cref="Click"/> property.
		/// </summary>
		/// <remarks>Used to persist the property in ViewState.</remarks>
        private const string ClickID = "B";
		/// <summary>
		/// Unique name of the <see cref="Paint"/> property.
		/// </summary>
		/// <remarks>Used to persist the property in ViewState.</remarks>
        private const string PaintID = "C";
		/// <summary>
		/// Unique name of the <see cref="KeyDown"/> property.
		/// </summary>
		/// <remarks>Used to persist the property in ViewState.</remarks>
        private const string KeyDownID = "D";
		/// <summary>
		/// Unique name of the <see cref="KeyUp"/> property.
		/// </summary>
		/// <remarks>Used to persist the property in ViewState.</remarks>
        private const string KeyUpID = "E";
		/// <summary>
		/// Unique name of the <see cref="Blur"/> property.
		/// </summary>
		/// <remarks>Used to persist the property in ViewState.</remarks>
        private const string BlurID = "F";
		/// <summary>
		/// Unique name of the <see cref="Focus"/> property.
		/// </summary>
		/// <remarks>Used to persist the property in ViewState.</remarks>
        private const string FocusID = "H";
		/// <summary>
		/// Unique name of the <see cref="MouseDown"/> property.
		/// </summary>
		/// <remarks>Used to persist the property in ViewState.</remarks>
        private const string MouseDownID = "G";
		/// <summary>
		/// Unique name of the <see cref="MouseUp"/> property.	
		/// </summary>
		/// <remarks>Used to persist the property in ViewState.</remarks>
        private const string MouseUpID = "K";
		/// <summary>
		/// Unique name of the <see cref="MouseMove"/> property.		
		/// </summary>
		/// <remarks>Used to persist the property in ViewState.</remarks>
        private const string MouseMoveID = "L";
		/// <summary>
		/// Unique name of the <see cref="MouseOut"/> property.			
		/// </summary>
		/// <remarks>Used to persist the property in ViewState.</remarks>
        private const string MouseOutID = "M";
		/// <summary>
		/// Unique name of the <see cref="MouseOver"/> property.				
		/// </summary>
		/// <remarks>Used to persist the property in ViewState.</remarks>
        private const string MouseOverID = "N";

        /// <summary>
        /// Given as a type name rather than a typeof, so the script editor type is loaded only when
        /// a designer asks for it. All twelve handler properties share this editor.
        /// </summary>
        private const string ClientSideEventEditor =
                                "Infragistics.WebUI.Design.ClientSideEventEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
        #endregion Constants
        #region Members
        /// <summary>
        /// Kept in step with TrackViewState so a bag created later still starts tracking.
        /// </summary>
        private bool isTrackingViewState = false;
        /// <summary>
        /// Stays null until a handler is read or written, or state is loaded. Null means nothing is
        /// set, and SaveViewState then returns null.
        /// </summary>
        private StateBag viewState = null;
        #endregion Members
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public ButtonClientSideEvents()
        {
        }


        /// <summary>
		/// Constructor
		/// </summary>
		internal ButtonClientSideEvents(bool isTrack) 
        {
			// Tracking from construction means every handler assigned afterwards is marked dirty
			// and goes into the saved state. Without it, values set before tracking starts are not
			// persisted across postbacks.
			if (isTrack)
				((IStateManager) this).TrackViewState();
        }

		#endregion

		#region Properties

        #region Public

		/// <summary>
		/// Gets or sets what javascript code should execute in order to initialize the button control on the client.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[LocalizedDescription("LD_ClientSideEvents_Initialize")]
		[ClientSideEventArguments("oButton")]	
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string Initialize
		{
			get 
			{
                // Reading goes through the ViewState property, so even a get creates the bag. A
                // missing or non-string entry reads as an empty string, never null. The other
                // handler getters follow the same rule.
                object oTemp = ViewState[ButtonClientSideEvents.InitializeID];
                return ((oTemp is string ? (string)oTemp : string.Empty));							   
			}
			set 
			{
				// Keys are the single-letter constants above. Renaming one would stop values saved
				// under the old key from loading on the next postback.
				ViewState[ButtonClientSideEvents.InitializeID] = value;
			}
		}
        
		/// <summary>
		/// Gets or sets what javascript code should execute when the end user clicks on the control.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[LocalizedDescription("LD_ClientSideEvents_Click")]
		[ClientSideEventArguments("oButton, oEvent")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string Click
		{
			get 
			{
                object oTemp = ViewState[ButtonClientSideEvents.ClickID];
                return ((oTemp is string ? (string)oTemp : string.Empty));							   
			}
			set 
			{
				ViewState[ButtonClientSideEvents.ClickID] = value;
			}
		}
        
		/// <summary>
		/// Gets or sets what javascript code should execute when the control paints/repaints the appearance.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[LocalizedDescription("LD_ClientSideEvents_Paint")]
		[ClientSideEventArguments("oButton, oEvent")]	
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string Paint
		{
			get 
			{
                object oTemp = ViewState[ButtonClientSideEvents.PaintID];
                return ((oTemp is string ? (string)oTemp : string.Empty));							   
			}
			set 
			{
				ViewState[ButtonClientSideEvents.PaintID] = value;
			}
		}
        
		/// <summary>
		/// Gets or sets what javascript code should execute where the key is pressed down when the button has input focus.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[LocalizedDescription("LD_ClientSideEvents_KeyDown")]
		[ClientSideEventArguments("oButton, oEvent")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string KeyDown
		{
			get 
			{
                object oTemp = ViewState[ButtonClientSideEvents.KeyDownID];
                return ((oTemp is string ? (string)oTemp : string.Empty));							   
			}
			set 
			{
				ViewState[ButtonClientSideEvents.KeyDownID] = value;
			}
		}
        
		/// <summary>
		/// Gets or sets what javascript code should execute where the key is released when the button has input focus.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[LocalizedDescription("LD_ClientSideEvents_KeyUp")]
		[ClientSideEventArguments("oButton, oEvent")]	
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string KeyUp
		{
			get 
			{
                object oTemp = ViewState[ButtonClientSideEvents.KeyUpID];
                return ((oTemp is string ? (string)oTemp : string.Empty));							   	
			}
			set 
			{
				ViewState[ButtonClientSideEvents.KeyUpID] = value;
			}
		}
        
		/// <summary>
		/// Gets or sets what javascript code should execute when the control loses input focus.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[LocalizedDescription("LD_ClientSideEvents_Blur")]
		[DefaultValue("")]
		[ClientSideEventArguments("oButton, oEvent")]
		[NotifyParentProperty(true)]
		public string Blur
		{
			get 
			{
                object oTemp = ViewState[ButtonClientSideEvents.BlurID];
                return ((oTemp is string ? (string)oTemp : string.Empty));							   
			}
			set 
			{
				ViewState[ButtonClientSideEvents.BlurID] = value;
			}
		}
        
		/// <summary>
		/// Gets or sets what javascript code should execute when the control receives input focus.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[LocalizedDescription("LD_ClientSideEvents_Focus")]
		[ClientSideEventArguments("oButton, oEvent")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string Focus
		{
			get 
			{
                object oTemp = ViewState[ButtonClientSideEvents.FocusID];
                return ((oTemp is string ? (string)oTemp : string.Empty));							   
			}
			set 
			{
				ViewState[ButtonClientSideEvents.FocusID] = value;
			}
		}
        
		/// <summary>
		/// Gets or sets what javascript code should execute where the button has been pressed.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[LocalizedDescription("LD_ClientSideEvents_MouseDown")]
		[ClientSideEventArguments("oButton, oEvent")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string MouseDown
		{
			get 
			{
                object oTemp = ViewState[ButtonClientSideEvents.MouseDownID];
                return ((oTemp is string ? (string)oTemp : string.Empty));							   
			}
			set 
			{
				ViewState[ButtonClientSideEvents.MouseDownID] = value;
			}
		}
        
		/// <summary>
		/// Gets or sets what javascript code should execute where the button has been released.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[LocalizedDescription("LD_ClientSideEvents_MouseUp")]
		[ClientSideEventArguments("oButton, oEvent")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string MouseUp
		{
			get 
			{
                object oTemp = ViewState[ButtonClientSideEvents.MouseUpID];
                return ((oTemp is string ? (string)oTemp : string.Empty));							   
			}
			set 
			{
				ViewState[ButtonClientSideEvents.MouseUpID] = value;
			}
		}
        
		/// <summary>
		/// Gets or sets what javascript code should execute where the mouse has moved over the button.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[LocalizedDescription("LD_ClientSideEvents_MouseMove")]
		[ClientSideEventArguments("oButton, oEvent")]	
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string MouseMove
		{
			get 
			{
                object oTemp = ViewState[ButtonClientSideEvents.MouseMoveID];
                return ((oTemp is string ? (string)oTemp : string.Empty));							   
			}
			set 
			{
				ViewState[ButtonClientSideEvents.MouseMoveID] = value;
			}
		}
        
		/// <summary>
		/// Gets or sets what javascript code should execute where the mouse has left the button.
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[LocalizedDescription("LD_ClientSideEvents_MouseOut")]
		[ClientSideEventArguments("oButton, oEvent")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string MouseOut
		{
			get 
			{
                object oTemp = ViewState[ButtonClientSideEvents.MouseOutID];
                return ((oTemp is string ? (string)oTemp : string.Empty));							   
			}
			set 
			{
				ViewState[ButtonClientSideEvents.MouseOutID] = value;
			}
		}
        
		/// <summary>
		/// Gets or sets what javascript code should execute where the mouse is over the button.		
		/// </summary>
		[Editor(ClientSideEventEditor, typeof(UITypeEditor))]
		[LocalizedDescription("LD_ClientSideEvents_MouseOver")]
		[ClientSideEventArguments("oButton, oEvent")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string MouseOver
		{
			get 
			{
                object oTemp = ViewState[ButtonClientSideEvents.MouseOverID];
                return ((oTemp is string ? (string)oTemp : string.Empty));							   
			}
			set 
			{
				ViewState[ButtonClientSideEvents.MouseOverID] = value;
			}
		}
		#endregion Public
		#endregion

		#region Methods

		#region Public

		/// <summary>
		/// Returns a string that represents the current <see cref="ButtonClientSideEvents"/>.
		/// </summary>
		public override string ToString()
		{
			// Empty when no handler has content, so nothing is shown for an unused set of events.
			string s = string.Empty;
			if (HasData())
				try 
				{
					// A missing resource falls back to the empty string instead of throwing.
					s = SR.GetString("Button_ToString_HasData");
				}
				catch (MissingManifestResourceException)
				{}
			return s;
		}


		/// <summary>
		/// Reset <see cref="ButtonClientSideEvents"/> to its default state.
		/// </summary>
		public void Reset()
		{
			// Removes all handlers but keeps the bag and its tracking state. With no bag there is
			// nothing to clear.
			if (viewState != null)
				viewState.Clear();
		}

		#endregion

		#region Internal
		internal bool HasData()
		{
			bool hasData = false; 
			// Checked first so an object without a bag reports false without the getters below
			// allocating one. A bag whose entries are all empty strings also gives false.
			if (IsDataPossible(this))
			{
				hasData =  
					this.Initialize.Length > 0 ||
					this.Click.Length > 0 ||
					this.Blur.Length > 0 ||
					this.Focus.Length > 0 ||
					this.KeyDown.Length > 0 ||
					this.KeyUp.Length > 0 ||
					this.MouseDown.Length > 0 ||
					this.MouseMove.Length > 0 ||
					this.MouseOut.Length > 0 ||
					this.MouseUp.Length > 0 ||
					this.MouseOver.Length > 0 ||
					this.Paint.Length > 0;
			}
			return hasData;
		}

		/// <summary>
		/// Copy <see cref="ButtonClientSideEvents"/>.
		/// </summary>
		/// <param name="evts"><see cref="ButtonClientSideEvents"/>.</param>
		public void 	Copy(ButtonClientSideEvents evts) 
		{
			// A null source, or one with no stored entries, leaves this object unchanged. Existing
			// handlers are kept rather than cleared.
			if (!IsDataPossible(evts))
				return;

			// Every handler is overwritten. A handler the source lacks becomes an empty string
			// here, and that still adds a key to this bag.
			Initialize = evts.Initialize;
			Click = evts.Click;
			KeyUp = evts.KeyUp;
			KeyDown = evts.KeyDown;
			Blur = evts.Blur;
			Focus = evts.Focus;
			MouseDown = evts.MouseDown;
			MouseMove = evts.MouseMove;
			MouseOut = evts.MouseOut;
			MouseUp = evts.MouseUp;
			MouseOver = evts.MouseOver;
			Paint = evts.Paint;
		}

		#endregion

		#region Private

		/// <summary>
		/// Safe to call with null. It is true once the bag holds any key, even if every value is
		/// empty.
		/// </summary>
		internal static bool IsDataPossible(ButtonClientSideEvents  evts)
		{
			return 
				(evts != null && evts.viewState != null && evts.viewState.Count > 0);
		}
		#endregion

		#region ViewState

		internal StateBag ViewState
		{
			get
			{
				if (viewState == null)
				{
					// Keys are case-sensitive.
					viewState = new StateBag(false);
					// A bag created after TrackViewState was called must track too. Otherwise
					// changes made now would be missing from SaveViewState.
					if (isTrackingViewState)
						((IStateManager)viewState).TrackViewState();
				}
				return viewState;
			}
		}
		#endregion ViewState

		#endregion

		#region IStateManager Implementations

		/// <summary>
		/// Reflects this object's flag, which is always set before or together with the bag's own
		/// tracking.
		/// </summary>
		bool IStateManager.IsTrackingViewState
		{
			get
			{
				return isTrackingViewState;
			}
		}


		/// <summary>
		/// Creates the bag if needed; the new bag tracks only if TrackViewState was already called.
		/// </summary>
		void IStateManager.LoadViewState(object savedState)
		{
			((IStateManager)ViewState).LoadViewState(savedState);
		}


		/// <summary>
		/// Returns whatever the bag's own SaveViewState returns, which holds only the entries it
		/// has marked dirty.
		/// </summary>
		object IStateManager.SaveViewState()
		{
				// Return null if view state is null since there
				// is no need in allocating objects to save state
				// that never got initialized.
				//
				if (viewState != null)
				return ((IStateManager)viewState).SaveViewState();

				return null;
		}


		/// <summary>
		/// Safe to call more than once. If the bag does not exist yet, the flag alone makes it
		/// track when the ViewState property creates it.
		/// </summary>
		void IStateManager.TrackViewState()
		{
			if (isTrackingViewState)
			{
				return;
			}
			isTrackingViewState = true;
			if (viewState != null)
			{
				((IStateManager)viewState).TrackViewState();
			}
		}

		#endregion
    
	}

}
