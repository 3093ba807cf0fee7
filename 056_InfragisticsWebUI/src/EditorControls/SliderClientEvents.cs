/*
 * Holds the names of client-side script handlers for a slider's events as string properties, one
 * per event. Each property reads and writes a slot in the base class's storage, keyed by an
 * integer ID. The constructor registers the matching event names with the base class, and ID n
 * pairs with entry n minus one of the names array. The base class consults PostBackAction per
 * event index, and only ValueChanged can lead to a postback, governed by the owning slider's
 * flags. Adding an event means a new ID, a property and a name at the matching array position,
 * keeping the array order in step with the IDs.
 */
using System.ComponentModel;
using System.Web.UI;
using System.Web;
using System.Security.Permissions;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.EditorControls
{
    /// <summary>
    /// Takes its storage, name registration and postback plumbing from ClientEventsBase; this type
    /// adds the slider's event list and its postback rule.
    /// </summary>
    public class SliderClientEvents : ClientEventsBase
    {

        /// <summary>
        /// IDs run from 1 to 21 in the same order as the names in _namesLocal; for example,
        /// ValueChangedID 8 matches the eighth name, "ValueChanged".
        /// </summary>
        const int ButtonMouseDownID          = 1;
        const int ButtonMouseOutID           = 2;
        const int ButtonMouseOverID          = 3;
        const int ThumbMouseDownID           = 4;
        const int ThumbMouseOutID            = 5;
        const int ThumbMouseOverID           = 6;
        const int ValueChangingID            = 7;
        const int ValueChangedID             = 8;
        const int TrackMouseDownID           = 9;
        const int TrackDoubleClickID        = 10;
        const int MarginMouseDownID         = 11;
        const int MarginDoubleClickID       = 12;
        const int TickmarkMouseDownID       = 13;
        const int TickmarkDoubleClickID     = 14;
        const int TickmarkLabelMouseDownID  = 15;
        const int TickmarkLabelDoubleClickID = 16;
        const int FocusID                    = 17;
        const int BlurID                    = 18;
        const int KeyDownID                  = 19;
        const int FormatValueLabelID        = 20;
        const int LoadedID                   = 21;
        /// <summary>
        /// Equals both the highest ID and the number of entries in _namesLocal.
        /// </summary>
        private const int NumberOfPropertiesLocal = 21;
        /// <summary>
        /// At 22, this is one more than the 21 local events, so each ID from 1 to 21 is below it.
        /// </summary>
        protected const int NumberOfProperties    = 22;


        /// <summary>
        /// Takes a WebSlider, which PostBackAction depends on when it casts Owner; trackViewState
        /// goes straight to the base constructor.
        /// </summary>
        protected internal SliderClientEvents(WebSlider owner, bool trackViewState)
            : base(owner, trackViewState)
        {
            // The static array is already filled here, even though the field is declared further
            // down, because static field initializers run before any instance constructor.
            this.AddNames(_namesLocal);
        }

        /// <summary>
        /// An empty string is the designer default, so an unset handler is not persisted in markup,
        /// and NotifyParentProperty marks the parent as changed when this value is edited in the
        /// designer; every event property below follows the same pattern.
        /// </summary>
        [LocalizedDescription("LD_SliderClientEvents_P_ButtonMouseDown")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string ButtonMouseDown
        {
            // The getter and setter use the same ID, and a wrong ID here would silently store this
            // handler under another event's slot.
            get { return this.GetProperty(ButtonMouseDownID); }
            set { this.SetProperty(ButtonMouseDownID, value); }
        }

        [LocalizedDescription("LD_SliderClientEvents_P_ButtonMouseOut")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string ButtonMouseOut
        {
            get { return this.GetProperty(ButtonMouseOutID); }
            set { this.SetProperty(ButtonMouseOutID, value); }
        }

        [LocalizedDescription("LD_SliderClientEvents_P_ButtonMouseOver")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string ButtonMouseOver
        {
            get { return this.GetProperty(ButtonMouseOverID); }
            set { this.SetProperty(ButtonMouseOverID, value); }
        }

        [LocalizedDescription("LD_SliderClientEvents_P_ThumbMouseDown")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string ThumbMouseDown
        {
            get { return this.GetProperty(ThumbMouseDownID); }
            set { this.SetProperty(ThumbMouseDownID, value); }
        }

        [LocalizedDescription("LD_SliderClientEvents_P_ThumbMouseOut")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string ThumbMouseOut
        {
            get { return this.GetProperty(ThumbMouseOutID); }
            set { this.SetProperty(ThumbMouseOutID, value); }
        }

        [LocalizedDescription("LD_SliderClientEvents_P_ThumbMouseOver")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string ThumbMouseOver
        {
            get { return this.GetProperty(ThumbMouseOverID); }
            set { this.SetProperty(ThumbMouseOverID, value); }
        }

        /// <summary>
        /// Unlike ValueChanged, this event never causes a postback, because PostBackAction returns
        /// Off for ID 7.
        /// </summary>
        [LocalizedDescription("LD_SliderClientEvents_P_ValueChanging")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string ValueChanging
        {
            get { return this.GetProperty(ValueChangingID); }
            set { this.SetProperty(ValueChangingID, value); }
        }

        /// <summary>
        /// Only this event has configurable postback behaviour, through the owner's
        /// AutoPostBackFlags.ValueChanged.
        /// </summary>
        [LocalizedDescription("LD_SliderClientEvents_P_ValueChanged")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string ValueChanged
        {
            get { return this.GetProperty(ValueChangedID); }
            set { this.SetProperty(ValueChangedID, value); }
        }

        [LocalizedDescription("LD_SliderClientEvents_P_TrackMouseDown")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string TrackMouseDown
        {
            get { return this.GetProperty(TrackMouseDownID); }
            set { this.SetProperty(TrackMouseDownID, value); }
        }

        [LocalizedDescription("LD_SliderClientEvents_P_TrackDoubleClick")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string TrackDoubleClick
        {
            get { return this.GetProperty(TrackDoubleClickID); }
            set { this.SetProperty(TrackDoubleClickID, value); }
        }

        [LocalizedDescription("LD_SliderClientEvents_P_MarginMouseDown")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string MarginMouseDown
        {
            get { return this.GetProperty(MarginMouseDownID); }
            set { this.SetProperty(MarginMouseDownID, value); }
        }

        [LocalizedDescription("LD_SliderClientEvents_P_MarginDoubleClick")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string MarginDoubleClick
        {
            get { return this.GetProperty(MarginDoubleClickID); }
            set { this.SetProperty(MarginDoubleClickID, value); }
        }

        [LocalizedDescription("LD_SliderClientEvents_P_TickmarkMouseDown")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string TickmarkMouseDown
        {
            get { return this.GetProperty(TickmarkMouseDownID); }
            set { this.SetProperty(TickmarkMouseDownID, value); }
        }

        [LocalizedDescription("LD_SliderClientEvents_P_TickmarkDoubleClick")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string TickmarkDoubleClick
        {
            get { return this.GetProperty(TickmarkDoubleClickID); }
            set { this.SetProperty(TickmarkDoubleClickID, value); }
        }

        [LocalizedDescription("LD_SliderClientEvents_P_TickmarkLabelMouseDown")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string TickmarkLabelMouseDown
        {
            get { return this.GetProperty(TickmarkLabelMouseDownID); }
            set { this.SetProperty(TickmarkLabelMouseDownID, value); }
        }

        [LocalizedDescription("LD_SliderClientEvents_P_TickmarkLabelDoubleClick")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string TickmarkLabelDoubleClick
        {
            get { return this.GetProperty(TickmarkLabelDoubleClickID); }
            set { this.SetProperty(TickmarkLabelDoubleClickID, value); }
        }

        /// <summary>
        /// Declared before Focus and Blur but given ID 19, after them; the ID, not the declaration
        /// order, must match the name's position in the array.
        /// </summary>
        [LocalizedDescription("LD_SliderClientEvents_P_KeyDown")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string KeyDown
        {
            get { return this.GetProperty(KeyDownID); }
            set { this.SetProperty(KeyDownID, value); }
        }

        [LocalizedDescription("LD_SliderClientEvents_P_Focus")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string Focus
        {
            get { return this.GetProperty(FocusID); }
            set { this.SetProperty(FocusID, value); }
        }

        [LocalizedDescription("LD_SliderClientEvents_P_Blur")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string Blur
        {
            get { return this.GetProperty(BlurID); }
            set { this.SetProperty(BlurID, value); }
        }

        [LocalizedDescription("LD_SliderClientEvents_P_FormatValueLabel")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string FormatValueLabel
        {
            get { return this.GetProperty(FormatValueLabelID); }
            set { this.SetProperty(FormatValueLabelID, value); }
        }

        /// <summary>
        /// Loaded has the highest ID, 21, which matches the last name in the array and
        /// NumberOfPropertiesLocal.
        /// </summary>
        [LocalizedDescription("LD_SliderClientEvents_P_Loaded")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string Loaded
        {
            get { return this.GetProperty(LoadedID); }
            set { this.SetProperty(LoadedID, value); }
        }

        /// <summary>
        /// Compares the given index against the event IDs to decide whether raising that event
        /// posts back to the server. For example, index 8 returns the slider's ValueChanged flag,
        /// while index 1 (ButtonMouseDown) returns Off.
        /// </summary>
        protected override AutoPostBackFlag PostBackAction(int indexOfClientEventName)
        {
            if (ValueChangedID == indexOfClientEventName)
            {
                // Reads the flag from the owning slider on each call, so changes to
                // AutoPostBackFlags after construction take effect; the cast assumes Owner is the
                // WebSlider passed to the constructor.
                return ((WebSlider)Owner).AutoPostBackFlags.ValueChanged;
            }

            // Every other event gets Off, including ValueChanging and any index outside 1 to 21.
            return AutoPostBackFlag.Off;
        }

        /// <summary>
        /// Order matters because position n minus one holds the name for ID n, and AddNames
        /// receives the array as a whole; inserting a name in the middle would shift every later
        /// event onto the wrong ID.
        /// </summary>
        static private string[] _namesLocal = { "ButtonMouseDown",
                                                "ButtonMouseOut",
                                                "ButtonMouseOver",
                                                "ThumbMouseDown",
                                                "ThumbMouseOut",
                                                "ThumbMouseOver",
                                                "ValueChanging",
                                                "ValueChanged",
                                                "TrackMouseDown",
                                                "TrackDoubleClick",
                                                "MarginMouseDown",
                                                "MarginDoubleClick",
                                                "TickmarkMouseDown",
                                                "TickmarkDoubleClick",
                                                "TickmarkLabelMouseDown",
                                                "TickmarkLabelDoubleClick",
                                                "Focus",
                                                "Blur",
                                                "KeyDown",
                                                "FormatValueLabel",
                                                "Loaded"};

    }
}
