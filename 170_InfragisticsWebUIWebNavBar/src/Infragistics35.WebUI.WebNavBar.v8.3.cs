/*
 * Holds strings for browser-side event handlers of a navigation bar control and keeps them in
 * ASP.NET view state. Every handler property reads and writes through one ViewState accessor. For
 * an instance built with a parent WebNavBar, that accessor returns the bag from parent.GetVS(), so
 * the values live in the parent's state. For an instance built without a parent, it lazily creates
 * a private StateBag. The IStateManager members and SetDirty act only on that private bag, so
 * tracking, saving and dirty-marking take effect only in the parentless case. A second class
 * gathers constant assembly-qualified names and a resource base name.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.WebUI;
using Infragistics.WebUI.Design;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.UltraWebToolbar;

namespace Infragistics.WebUI.WebNavBar
{
    /// <summary>
    /// Implements IStateManager so a hosting control can drive it through the usual track, save and
    /// load cycle, while each handler property carries designer metadata for a property grid.
    /// </summary>
    public class ClientSideEvents : IStateManager
    {
        /// <summary>
        /// Assembly-qualified type name of the handler editor, the same literal each property's
        /// Editor attribute repeats; naming the type by string lets the designer load it without a
        /// compile-time reference to the design assembly.
        /// </summary>
        private const string ClientSideEventEditor = "Infragistics.WebUI.Design.ClientSideEventEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
        /// <summary>
        /// Owning control; while non-null, the ViewState accessor never creates a local bag, and
        /// reads and writes go to whatever bag parent.GetVS() returns.
        /// </summary>
        internal WebNavBar parent;
        /// <summary>
        /// Set by TrackViewState and read when a private bag is created later, so that a bag made
        /// after tracking began starts tracking as well.
        /// </summary>
        private bool isTrackingViewState;
        /// <summary>
        /// Private bag, created on first ViewState access only when parent is null; it stays null
        /// for an instance constructed with a parent, and again after Reset.
        /// </summary>
        private StateBag _viewState;
        /// <summary>
        /// Leaves parent null, so every handler value goes to the lazily created private bag.
        /// </summary>
        public ClientSideEvents()
        {
        }
        /// <summary>
        /// Binds to the owning control, which then holds the state; no bag is created here.
        /// </summary>
        internal ClientSideEvents(WebNavBar parent)
        {
            this.parent = parent;
        }
        /// <summary>
        /// Click handler; the argument list oNavBar, oButton, oEvent is metadata for the editor,
        /// and NotifyParentProperty(true) makes a design-time change count as a change of the
        /// owning property on the control.
        /// </summary>
        [DefaultValue(""), Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)), ClientSideEventArgumentsAttribute("oNavBar, oButton, oEvent"), LocalizedDescriptionAttribute("LD_ClientSideEvents_P_Click"), NotifyParentProperty(true)]
        public string Click
        {
            get
            {
                // Reads under the key "Click"; each handler property uses its own name as its key,
                // so renaming a property without its key string would stop it finding values
                // already in view state.
                object obj2 = this.ViewState["Click"];
                if (obj2 != null)
                {
                    return (string)obj2;
                }
                // A key that was never set gives null, not the empty string named by DefaultValue;
                // for example, a fresh parentless instance returns null for Click.
                return null;
            }
            set
            {
                // Writes through the same accessor; if the bag is tracking, the entry is marked
                // dirty and is included when the bag is saved.
                this.ViewState["Click"] = value;
            }
        }
        /// <summary>
        /// Initialize receives only oNavBar and oEvent, with no button argument, unlike the other
        /// handlers.
        /// </summary>
        [DefaultValue(""), NotifyParentProperty(true), Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)), LocalizedDescriptionAttribute("LD_ClientSideEvents_P_Initialize"), ClientSideEventArgumentsAttribute("oNavBar, oEvent")]
        public string Initialize
        {
            get
            {
                object obj2 = this.ViewState["Initialize"];
                if (obj2 != null)
                {
                    return (string)obj2;
                }
                return null;
            }
            set
            {
                this.ViewState["Initialize"] = value;
            }
        }
        /// <summary>
        /// MouseOver lists oItem as its middle argument, where MouseOut and the move handlers list
        /// oButton.
        /// </summary>
        [LocalizedDescriptionAttribute("LD_ClientSideEvents_P_MouseOver"), DefaultValue(""), NotifyParentProperty(true), Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)), ClientSideEventArgumentsAttribute("oNavBar, oItem, oEvent")]
        public string MouseOver
        {
            get
            {
                object obj2 = this.ViewState["MouseOver"];
                if (obj2 != null)
                {
                    return (string)obj2;
                }
                return null;
            }
            set
            {
                this.ViewState["MouseOver"] = value;
            }
        }
        [Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)), ClientSideEventArgumentsAttribute("oNavBar, oButton, oEvent"), LocalizedDescriptionAttribute("LD_ClientSideEvents_P_MouseOut"), NotifyParentProperty(true), DefaultValue("")]
        public string MouseOut
        {
            get
            {
                object obj2 = this.ViewState["MouseOut"];
                if (obj2 != null)
                {
                    return (string)obj2;
                }
                return null;
            }
            set
            {
                this.ViewState["MouseOut"] = value;
            }
        }
        /// <summary>
        /// The move handlers come in Before/After pairs for six moves (ToStart, Backward, Prev,
        /// Next, Forward, ToEnd), each stored under a key equal to its property name.
        /// </summary>
        [NotifyParentProperty(true), Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)), LocalizedDescriptionAttribute("LD_ClientSideEvents_P_BeforeMoveToStart"), ClientSideEventArgumentsAttribute("oNavBar, oButton, oEvent"), DefaultValue("")]
        public string BeforeMoveToStart
        {
            get
            {
                object obj2 = this.ViewState["BeforeMoveToStart"];
                if (obj2 != null)
                {
                    return (string)obj2;
                }
                return null;
            }
            set
            {
                this.ViewState["BeforeMoveToStart"] = value;
            }
        }
        [LocalizedDescriptionAttribute("LD_ClientSideEvents_P_AfterMoveToStart"), ClientSideEventArgumentsAttribute("oNavBar, oButton, oEvent"), NotifyParentProperty(true), DefaultValue(""), Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        public string AfterMoveToStart
        {
            get
            {
                object obj2 = this.ViewState["AfterMoveToStart"];
                if (obj2 != null)
                {
                    return (string)obj2;
                }
                return null;
            }
            set
            {
                this.ViewState["AfterMoveToStart"] = value;
            }
        }
        [Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)), ClientSideEventArgumentsAttribute("oNavBar, oButton, oEvent"), NotifyParentProperty(true), LocalizedDescriptionAttribute("LD_ClientSideEvents_P_BeforeMoveBackward"), DefaultValue("")]
        public string BeforeMoveBackward
        {
            get
            {
                object obj2 = this.ViewState["BeforeMoveBackward"];
                if (obj2 != null)
                {
                    return (string)obj2;
                }
                return null;
            }
            set
            {
                this.ViewState["BeforeMoveBackward"] = value;
            }
        }
        [ClientSideEventArgumentsAttribute("oNavBar, oButton, oEvent"), LocalizedDescriptionAttribute("LD_ClientSideEvents_P_AfterMoveBackward"), NotifyParentProperty(true), Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)), DefaultValue("")]
        public string AfterMoveBackward
        {
            get
            {
                object obj2 = this.ViewState["AfterMoveBackward"];
                if (obj2 != null)
                {
                    return (string)obj2;
                }
                return null;
            }
            set
            {
                this.ViewState["AfterMoveBackward"] = value;
            }
        }
        [Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)), DefaultValue(""), NotifyParentProperty(true), LocalizedDescriptionAttribute("LD_ClientSideEvents_P_BeforeMovePrev"), ClientSideEventArgumentsAttribute("oNavBar, oButton, oEvent")]
        public string BeforeMovePrev
        {
            get
            {
                object obj2 = this.ViewState["BeforeMovePrev"];
                if (obj2 != null)
                {
                    return (string)obj2;
                }
                return null;
            }
            set
            {
                this.ViewState["BeforeMovePrev"] = value;
            }
        }
        [NotifyParentProperty(true), DefaultValue(""), ClientSideEventArgumentsAttribute("oNavBar, oButton, oEvent"), Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)), LocalizedDescriptionAttribute("LD_ClientSideEvents_P_AfterMovePrev")]
        public string AfterMovePrev
        {
            get
            {
                object obj2 = this.ViewState["AfterMovePrev"];
                if (obj2 != null)
                {
                    return (string)obj2;
                }
                return null;
            }
            set
            {
                this.ViewState["AfterMovePrev"] = value;
            }
        }
        [LocalizedDescriptionAttribute("LD_ClientSideEvents_P_BeforeMoveNext"), Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)), ClientSideEventArgumentsAttribute("oNavBar, oButton, oEvent"), NotifyParentProperty(true), DefaultValue("")]
        public string BeforeMoveNext
        {
            get
            {
                object obj2 = this.ViewState["BeforeMoveNext"];
                if (obj2 != null)
                {
                    return (string)obj2;
                }
                return null;
            }
            set
            {
                this.ViewState["BeforeMoveNext"] = value;
            }
        }
        [ClientSideEventArgumentsAttribute("oNavBar, oButton, oEvent"), NotifyParentProperty(true), Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)), LocalizedDescriptionAttribute("LD_ClientSideEvents_P_AfterMoveNext"), DefaultValue("")]
        public string AfterMoveNext
        {
            get
            {
                object obj2 = this.ViewState["AfterMoveNext"];
                if (obj2 != null)
                {
                    return (string)obj2;
                }
                return null;
            }
            set
            {
                this.ViewState["AfterMoveNext"] = value;
            }
        }
        [DefaultValue(""), NotifyParentProperty(true), ClientSideEventArgumentsAttribute("oNavBar, oButton, oEvent"), Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)), LocalizedDescriptionAttribute("LD_ClientSideEvents_P_BeforeMoveForward")]
        public string BeforeMoveForward
        {
            get
            {
                object obj2 = this.ViewState["BeforeMoveForward"];
                if (obj2 != null)
                {
                    return (string)obj2;
                }
                return null;
            }
            set
            {
                this.ViewState["BeforeMoveForward"] = value;
            }
        }
        [ClientSideEventArgumentsAttribute("oNavBar, oButton, oEvent"), NotifyParentProperty(true), DefaultValue(""), Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)), LocalizedDescriptionAttribute("LD_ClientSideEvents_P_AfterMoveForward")]
        public string AfterMoveForward
        {
            get
            {
                object obj2 = this.ViewState["AfterMoveForward"];
                if (obj2 != null)
                {
                    return (string)obj2;
                }
                return null;
            }
            set
            {
                this.ViewState["AfterMoveForward"] = value;
            }
        }
        [DefaultValue(""), NotifyParentProperty(true), Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)), LocalizedDescriptionAttribute("LD_ClientSideEvents_P_BeforeMoveToEnd"), ClientSideEventArgumentsAttribute("oNavBar, oButton, oEvent")]
        public string BeforeMoveToEnd
        {
            get
            {
                object obj2 = this.ViewState["BeforeMoveToEnd"];
                if (obj2 != null)
                {
                    return (string)obj2;
                }
                return null;
            }
            set
            {
                this.ViewState["BeforeMoveToEnd"] = value;
            }
        }
        [LocalizedDescriptionAttribute("LD_ClientSideEvents_P_AfterMoveToEnd"), DefaultValue(""), ClientSideEventArgumentsAttribute("oNavBar, oButton, oEvent"), Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)), NotifyParentProperty(true)]
        public string AfterMoveToEnd
        {
            get
            {
                object obj2 = this.ViewState["AfterMoveToEnd"];
                if (obj2 != null)
                {
                    return (string)obj2;
                }
                return null;
            }
            set
            {
                this.ViewState["AfterMoveToEnd"] = value;
            }
        }
        /// <summary>
        /// Row insert and delete handlers follow the same Before/After pattern and name-keyed
        /// storage as the move handlers.
        /// </summary>
        [DefaultValue(""), NotifyParentProperty(true), ClientSideEventArgumentsAttribute("oNavBar, oButton, oEvent"), LocalizedDescriptionAttribute("LD_ClientSideEvents_P_BeforeInsertRow"), Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        public string BeforeInsertRow
        {
            get
            {
                object obj2 = this.ViewState["BeforeInsertRow"];
                if (obj2 != null)
                {
                    return (string)obj2;
                }
                return null;
            }
            set
            {
                this.ViewState["BeforeInsertRow"] = value;
            }
        }
        [ClientSideEventArgumentsAttribute("oNavBar, oButton, oEvent"), NotifyParentProperty(true), Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)), DefaultValue(""), LocalizedDescriptionAttribute("LD_ClientSideEvents_P_AfterInsertRow")]
        public string AfterInsertRow
        {
            get
            {
                object obj2 = this.ViewState["AfterInsertRow"];
                if (obj2 != null)
                {
                    return (string)obj2;
                }
                return null;
            }
            set
            {
                this.ViewState["AfterInsertRow"] = value;
            }
        }
        [DefaultValue(""), ClientSideEventArgumentsAttribute("oNavBar, oButton, oEvent"), NotifyParentProperty(true), Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)), LocalizedDescriptionAttribute("LD_ClientSideEvents_P_BeforeDeleteRow")]
        public string BeforeDeleteRow
        {
            get
            {
                object obj2 = this.ViewState["BeforeDeleteRow"];
                if (obj2 != null)
                {
                    return (string)obj2;
                }
                return null;
            }
            set
            {
                this.ViewState["BeforeDeleteRow"] = value;
            }
        }
        [DefaultValue(""), NotifyParentProperty(true), Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)), ClientSideEventArgumentsAttribute("oNavBar, oButton, oEvent"), LocalizedDescriptionAttribute("LD_ClientSideEvents_P_AfterDeleteRow")]
        public string AfterDeleteRow
        {
            get
            {
                object obj2 = this.ViewState["AfterDeleteRow"];
                if (obj2 != null)
                {
                    return (string)obj2;
                }
                return null;
            }
            set
            {
                this.ViewState["AfterDeleteRow"] = value;
            }
        }
        /// <summary>
        /// Returns the empty string, so the object shows no text wherever it is converted to a
        /// string.
        /// </summary>
        public override string ToString()
        {
            return "";
        }
        /// <summary>
        /// Drops the private bag so the next access starts fresh with no entries; for a parented
        /// instance _viewState is already null, so the parent's stored values are left untouched.
        /// </summary>
        public void Reset()
        {
            this._viewState = null;
        }
        /// <summary>
        /// Copies handler strings from passin into this instance and returns this so calls can be
        /// chained.
        /// </summary>
        public ClientSideEvents CopyFrom(ClientSideEvents passin)
        {
            // Copying onto itself returns at once; a null passin passes this test and then throws
            // NullReferenceException on the first property read.
            if (passin == this)
            {
                return this;
            }
            // Only Click, Initialize, MouseOver and MouseOut are copied; the move, row insert and
            // row delete handlers keep this instance's current values.
            this.Click = passin.Click;
            this.Initialize = passin.Initialize;
            this.MouseOver = passin.MouseOver;
            this.MouseOut = passin.MouseOut;
            return this;
        }
        /// <summary>
        /// Backing for the explicit IStateManager.IsTrackingViewState; its setter is used by
        /// TrackViewState.
        /// </summary>
        protected bool IsTrackingViewState { get { return this.isTrackingViewState; } set { this.isTrackingViewState = value; } }
        /// <summary>
        /// Resolution order: an existing private bag wins; otherwise a parented instance returns
        /// parent.GetVS() on every call without caching it; otherwise a case-sensitive StateBag
        /// (ignoreCase false) is created and, if tracking already began, switched to tracking so
        /// later writes are recorded as dirty.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected StateBag ViewState{ get { if (_viewState == null) { if (parent == null) { _viewState = new StateBag(false); if (IsTrackingViewState) ((IStateManager)_viewState).TrackViewState(); } else return parent.GetVS(); } return _viewState; } }
        /// <summary>
        /// Marks every entry of the private bag dirty so the next SaveViewState includes all of
        /// them, even values set before tracking began, which a tracking bag would otherwise leave
        /// out.
        /// </summary>
        internal void SetDirty()
        {
            // Nothing to mark when no private bag exists, as for an instance constructed with a
            // parent.
            if (null != _viewState)
            {
                ICollection keys = _viewState.Keys;

                // Flips the dirty flag of each stored item; for example, a bag holding Click and
                // AfterMoveNext gets both marked, so both are written on save.
                foreach (string key in keys)
                {
                    _viewState.SetItemDirty(key, true);
                }

            }
        }

        #region IStateManager Members

        /// <summary>
        /// Explicit implementation exposes the flag through the interface while the class-level
        /// property stays protected.
        /// </summary>
        bool IStateManager.IsTrackingViewState
        {
            get { return this.IsTrackingViewState; }
        }
        /// <summary>
        /// A null saved state, which SaveViewState returns when no private bag existed, is ignored.
        /// </summary>
        void IStateManager.LoadViewState(object savedState)
        {
            // Loading goes through the ViewState accessor, so for a parented instance the data
            // lands in the parent's bag, and for a parentless one a private bag may be created
            // here.
            if (savedState != null)
            {
                ((IStateManager)this.ViewState).LoadViewState((object)savedState);
            }
        }
        /// <summary>
        /// Saves only the private bag; a parented instance returns null here because it never owns
        /// one.
        /// </summary>
        object IStateManager.SaveViewState()
        {
            object vsnew = null;

            if (_viewState != null)
            {
                vsnew = ((IStateManager)this._viewState).SaveViewState();
                return vsnew;
            }

            return null;
        }
        /// <summary>
        /// Records the flag before forwarding so that a bag created later by the ViewState accessor
        /// also begins tracking.
        /// </summary>
        void IStateManager.TrackViewState()
        {
            this.IsTrackingViewState = true;
            // Forwards only to an existing private bag; nothing is forwarded to the parent's bag.
            if (_viewState != null)
                ((IStateManager)this._viewState).TrackViewState();
        }

        #endregion
    }

        /// <summary>
        /// Constant strings naming related assemblies and types, kept as const so they can appear
        /// in attribute arguments, which accept only constant expressions.
        /// </summary>
        internal class AssemblyRef
        {
            /// <summary>
            /// Shared version, culture and key suffix of the assembly-qualified names below,
            /// private to this class.
            /// </summary>
            private const string AssemblyVersionString = "Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
            public const string Design = "Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

            public const string DesignerAssembly = "Infragistics35.WebUI.WebNavBar.v8.3.Design, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
            /// <summary>
            /// Assembly-qualified name of the control designer type, in the "Type, Assembly" form
            /// that designer attributes accept as a string.
            /// </summary>
            public const string Designer = "Infragistics.WebUI.WebNavBar.Design.WebNavBarDesigner, Infragistics35.WebUI.WebNavBar.v8.3.Design, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
            public const string AssemblyFileName = "Infragistics35.WebUI.WebNavBar.v8.3";
            /// <summary>
            /// Built by concatenating literals, which is still a constant expression, so it stays
            /// usable as a const and in attributes; the assembly part matches the one in Design.
            /// </summary>
            public const string StyleEditor = "Infragistics.WebUI.Design.StyleEditor, " + 
				"Infragistics35.WebUI.Design.v8.3" + ", " + "Version=8.3.20083.2138" + ", " + "Culture=neutral" + ", " + "PublicKeyToken=7dd5c3163f2cd0cb";

            /// <summary>
            /// Base name in the form ResourceManager expects: namespace plus resource name, without
            /// culture suffix or .resources extension.
            /// </summary>
            public const string BaseResourceName = "Infragistics.WebUI.WebNavBar.Strings";



        }
}
